/*
 * Response carrying a single required errorCode at tag 1, which protobuf-net writes as a varint
 * even when it is 0.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Load_Game_Res")]
    public class Load_Game_Res
    {
        public Load_Game_Res() {
			
        }
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
  
}
