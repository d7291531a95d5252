/*
 * Sends an int girlId and a bool isExpLock, both required, as a protobuf-net message.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Girl_Dating_List_Req")]
    public class C2GS_Girl_Dating_List_Req
    {
        private int _girlId;
        private bool _isExpLock;

        [ProtoMember(1, IsRequired=true, Name="girlId", DataFormat=DataFormat.TwosComplement)]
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
        /// The flag sits under tag 2, so girlId 4 with isExpLock true encodes as 08 04 10 01, and
        /// false still writes 10 00.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="isExpLock", DataFormat=DataFormat.Default)]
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
