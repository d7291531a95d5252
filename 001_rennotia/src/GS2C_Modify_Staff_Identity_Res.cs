/*
 * Reply to changing a staff member's identity. It has a required error code, then an optional
 * identityType int and an optional staffRoleId long, both zero when absent.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Modify_Staff_Identity_Res")]
    public class GS2C_Modify_Staff_Identity_Res
    {
        public GS2C_Modify_Staff_Identity_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _identityType = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"identityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int identityType
        {
            get { return _identityType; }
            set { _identityType = value; }
        }
        /// <summary>
        /// staffRoleId is a long both on the wire and in C#, so ids beyond the int range fit. Its
        /// zero default means a missing id reads as 0.
        /// </summary>
        private long _staffRoleId = (long)0L;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"staffRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long staffRoleId
        {
            get { return _staffRoleId; }
            set { _staffRoleId = value; }
        }
    }
}
