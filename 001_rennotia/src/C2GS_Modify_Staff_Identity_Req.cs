/*
 * A request carrying a required int, identityType at tag 1, and a required long, staffRoleId at
 * tag 2; both are always written, even when 0.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 工会里的权力转移
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Modify_Staff_Identity_Req")]
    public class C2GS_Modify_Staff_Identity_Req
    {
        private int _identityType;
        [ProtoMember(1, IsRequired = true, Name = @"identityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int identityType
        {
            get { return _identityType; }
            set { _identityType = value; }
        }

        /// <summary>
        /// As a long, staffRoleId carries ids beyond the int range unchanged as a 64-bit varint.
        /// </summary>
        private long _staffRoleId;
        [ProtoMember(2, IsRequired = true, Name = @"staffRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long staffRoleId
        {
            get { return _staffRoleId; }
            set { _staffRoleId = value; }
        }
    }
}
