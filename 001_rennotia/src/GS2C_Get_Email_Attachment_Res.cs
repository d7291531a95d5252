/*
 * Returns only the outcome of claiming an email attachment. It holds one required error code,
 * always written as key byte 0x08 and a varint, and carries nothing else.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, ProtoBuf.ProtoContract(Name = @"GS2C_Get_Email_Attachment_Res")]
    public class GS2C_Get_Email_Attachment_Res
    {
        public GS2C_Get_Email_Attachment_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
}
