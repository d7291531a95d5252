/*
 * Answer to a friend chat carrying one required error code. It is written as key byte 0x08 plus a
 * varint even when the code is 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Friend_Chat_Res")]
    public class GS2C_Friend_Chat_Res
    {
        public GS2C_Friend_Chat_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
}
