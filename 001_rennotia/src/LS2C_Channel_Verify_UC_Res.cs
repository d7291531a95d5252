/*
 * Response with a required errorCode at tag 1 and an optional string accountId at tag 2, read and
 * written by protobuf-net.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Channel_Verify_UC_Res")]
    public class LS2C_Channel_Verify_UC_Res
    {
        public LS2C_Channel_Verify_UC_Res() {
            
        }
        
        private int _errorCode;
        /// <summary>
        /// The initializer equals the DefaultValue "", so protobuf-net skips an empty accountId on
        /// send. A message without tag 2 leaves "" here, never null.
        /// </summary>
        private string _accountId = "";
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accountId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string accountId
        {
            get { return _accountId; }
            set { _accountId = value; }
        }
    }
    
}
