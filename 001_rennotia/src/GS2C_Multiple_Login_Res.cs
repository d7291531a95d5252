/*
 * Duplicate-login notice from the server. It holds only a required error code under tag 1, and no
 * other fields are read from the message.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Multiple_Login_Res")]
    public class GS2C_Multiple_Login_Res
    {
        public GS2C_Multiple_Login_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
