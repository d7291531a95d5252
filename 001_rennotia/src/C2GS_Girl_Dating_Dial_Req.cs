/*
 * Protobuf-net request with placeId and girlId ints plus an isExpLock flag. All three are required
 * and are written in tag order.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Girl_Dating_Dial_Req")]
    public class C2GS_Girl_Dating_Dial_Req
    {
        private int _placeId;
        private int _girlId;
        private bool _isExpLock;

        [ProtoMember(1, IsRequired=true, Name="placeId", DataFormat=DataFormat.TwosComplement)]
        public int placeId
        {
            get
            {
                return this._placeId;
            }
            set
            {
                this._placeId = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="girlId", DataFormat=DataFormat.TwosComplement)]
        public int girlId
        {
            get
            {
                return this._girlId;
            }
            set
            {
                this._girlId = value;
            }
        }

        /// <summary>
        /// The bool is a one-byte varint under key 18, so every serialized instance ends in 18 00
        /// or 18 01.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="isExpLock", DataFormat=DataFormat.Default)]
        public bool isExpLock
        {
            get
            {
                return this._isExpLock;
            }
            set
            {
                this._isExpLock = value;
            }
        }
    }
}
