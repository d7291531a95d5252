/*
 * Response with two required ints, errorCode at tag 1 and playerID at tag 2. Both are written on
 * every send, so a playerID of 0 goes out as bytes 10 00, since the key is (2 << 3) | 0 = 16.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Account_Register_Res")]
    public class LS2C_Account_Register_Res
    {
        public LS2C_Account_Register_Res() {
			
        }
        
        private int _errorCode;
        private int _playerID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
    }
    
}
