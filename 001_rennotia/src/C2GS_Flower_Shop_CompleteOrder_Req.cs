/*
 * Protobuf-net request holding two integers, typeId and orderId. Each is kept in a private field
 * behind a plain get/set property with no validation.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Flower_Shop_CompleteOrder_Req")]
    public class C2GS_Flower_Shop_CompleteOrder_Req
    {
        private int _typeId;
        private int _orderId;

        /// <summary>
        /// Both fields are required varints, so each is always written; typeId 3 with orderId 7
        /// serializes as 08 03 10 07.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="typeId", DataFormat=DataFormat.TwosComplement)]
        public int typeId
        {
            get
            {
                return this._typeId;
            }
            set
            {
                this._typeId = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="orderId", DataFormat=DataFormat.TwosComplement)]
        public int orderId
        {
            get
            {
                return this._orderId;
            }
            set
            {
                this._orderId = value;
            }
        }
    }
}
