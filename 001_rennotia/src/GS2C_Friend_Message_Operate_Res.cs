/*
 * Reports the result of an operation on a friend message. It holds a required error code plus the
 * target role id, operation type and result type, each left out while 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"GS2C_Friend_Message_Operate_Res")]
    public class GS2C_Friend_Message_Operate_Res
    {
        public GS2C_Friend_Message_Operate_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// default(long) is 0, so a target id of 0 is never sent. The value is a varint, so ids up
        /// to 127 take one byte and larger ids grow by one byte per 7 bits.
        /// </summary>
        private long _targetRoleId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"targetRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long targetRoleId
        {
            get { return _targetRoleId; }
            set { _targetRoleId = value; }
        }
        /// <summary>
        /// operateType and resType are plain ints with tags 3 and 4. The class does not relate them
        /// to each other.
        /// </summary>
        private int _operateType = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int operateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }
        private int _resType = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"resType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue((int)0)]
        public int resType
        {
            get { return _resType; }
            set { _resType = value; }
        }
    }
    
}
