/*
 * Carries one integer, refreshType, from client to server as a protobuf-net message. The property
 * just wraps a private field and does no checks.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Flower_Refresh_Order_Req")]
    public class C2GS_Flower_Refresh_Order_Req
    {
        private int _refreshType;

        /// <summary>
        /// IsRequired makes protobuf-net write this varint even when it is zero, so refreshType 5
        /// goes out as the bytes 08 05.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="refreshType", DataFormat=DataFormat.TwosComplement)]
        public int refreshType
        {
            get
            {
                return this._refreshType;
            }
            set
            {
                this._refreshType = value;
            }
        }
    }
}
