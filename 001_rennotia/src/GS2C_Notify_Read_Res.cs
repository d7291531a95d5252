/*
 * Reply to marking chat notices as read. Its only field is the required error code under tag 1,
 * which is written even when 0.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Read_Res")]
    public class GS2C_Notify_Read_Res
    {
        public GS2C_Notify_Read_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
