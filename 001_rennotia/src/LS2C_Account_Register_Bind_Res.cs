/*
 * Response holding one required errorCode at tag 1, encoded as a two's-complement varint. A
 * negative code takes ten bytes for the value on the wire.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Account_Register_Bind_Res")]
    public class LS2C_Account_Register_Bind_Res
    {
        public LS2C_Account_Register_Bind_Res() {
			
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
