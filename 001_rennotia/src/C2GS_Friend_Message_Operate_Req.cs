/*
 * Protobuf-net request that names a friend by a 64-bit targetFriendId and carries an int
 * operateType. Both fields are required and are written in tag order.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Friend_Message_Operate_Req")]
    public class C2GS_Friend_Message_Operate_Req
    {
        private long _targetFriendId;
        private int _operateType;

        /// <summary>
        /// Key byte 08 comes before this varint, and a value such as 150 encodes as 96 01, in
        /// little-endian groups of seven bits.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="targetFriendId", DataFormat=DataFormat.TwosComplement)]
        public long targetFriendId
        {
            get
            {
                return this._targetFriendId;
            }
            set
            {
                this._targetFriendId = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="operateType", DataFormat=DataFormat.TwosComplement)]
        public int operateType
        {
            get
            {
                return this._operateType;
            }
            set
            {
                this._operateType = value;
            }
        }
    }
}
