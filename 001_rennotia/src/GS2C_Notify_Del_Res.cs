/*
 * Reply to deleting a chat notice. It holds only a required error code under tag 1, which is
 * written even when 0.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Del_Res")]
    public class GS2C_Notify_Del_Res
    {
        public GS2C_Notify_Del_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
