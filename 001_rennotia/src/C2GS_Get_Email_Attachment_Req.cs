/*
 * Holds one 64-bit email_Id as a required varint under tag 1, so even an id of 0 is written as the
 * bytes 08 00.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Get_Email_Attachment_Req")]
    public class C2GS_Get_Email_Attachment_Req
    {
        private long _email_Id;

        [ProtoMember(1, IsRequired=true, Name="email_Id", DataFormat=DataFormat.TwosComplement)]
        public long email_Id
        {
            get
            {
                return this._email_Id;
            }
            set
            {
                this._email_Id = value;
            }
        }
    }
}
