/*
 * Reply to sharing a round. It carries only the required error code, which protobuf-net writes
 * under tag 1 even when it is 0.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_Share_Res")]
    public class GS2C_Model_Round_Share_Res
    {
        public GS2C_Model_Round_Share_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
}
