/*
 * Protobuf-net request pairing two strings, Admiral_Name and then Chat_Content. Each is a plain
 * property over a private field.
 */
namespace rennotia
{
    using System;
    using System.Runtime.CompilerServices;
    using ProtoBuf;

    [Serializable, ProtoContract(Name="C2GS_Friend_Chat_Req")]
    public class C2GS_Friend_Chat_Req
    {
        private string _Admiral_Name;
        private string _Chat_Content;

        /// <summary>
        /// Strings use length-delimited wire type 2, so tag 1 starts with key byte 0A followed by
        /// the UTF-8 byte length, and Chat_Content under tag 2 starts with 12.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="Admiral_Name", DataFormat=DataFormat.Default)]
        public string Admiral_Name
        {
            get
            {
                return this._Admiral_Name;
            }
            set
            {
                this._Admiral_Name = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="Chat_Content", DataFormat=DataFormat.Default)]
        public string Chat_Content
        {
            get
            {
                return this._Chat_Content;
            }
            set
            {
                this._Chat_Content = value;
            }
        }
    }
}
