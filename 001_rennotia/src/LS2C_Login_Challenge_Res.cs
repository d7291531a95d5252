/*
 * Response with a required errorCode at tag 1 and two optional byte arrays, salt at tag 3 and b at
 * tag 4. protobuf-net serializes both arrays as length-delimited fields.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Challenge_Res")]
    public class LS2C_Login_Challenge_Res
    {
        public LS2C_Login_Challenge_Res() {
			
        }
        
        private int _errorCode;
        /// <summary>
        /// Both arrays default to null, matching DefaultValue((string)null). A null array is not
        /// written, and an absent tag leaves the property null, so readers must check for null
        /// before use.
        /// </summary>
        private byte[] _salt = null;
        private byte[] _b = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"salt", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue((string)null)]
        public byte[] salt
        {
            get { return _salt; }
            set { _salt = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"b", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue((string)null)]
        public byte[] b
        {
            get { return _b; }
            set { _b = value; }
        }
    }
   
}
