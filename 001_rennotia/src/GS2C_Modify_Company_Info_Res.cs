/*
 * Reply to changing company info. It has a required error code under tag 1 and an optional
 * modifyType integer under tag 2.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Modify_Company_Info_Res")]
    public class GS2C_Modify_Company_Info_Res
    {
        public GS2C_Modify_Company_Info_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// modifyType starts at 0, which matches its DefaultValue. So an omitted tag and a sent 0
        /// both read as 0.
        /// </summary>
        private int _modifyType = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"modifyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int modifyType
        {
            get { return _modifyType; }
            set { _modifyType = value; }
        }
    }
}
