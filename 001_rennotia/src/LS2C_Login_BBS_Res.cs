/*
 * Response with a required errorCode and a repeated list of nested LoginBBS entries, each holding
 * title, content, type and mark. protobuf-net writes each entry as a length-prefixed sub-message
 * under tag 2. On read, it rebuilds the entries in the same order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_BBS_Res")]
    public class LS2C_Login_BBS_Res
    {
        public LS2C_Login_BBS_Res() {
            
        }
        
        private int _errorCode;
        /// <summary>
        /// Readonly and never null; decoded entries are added to it. Merging a second message into
        /// the same instance therefore appends to the entries already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LoginBBS> _bbsList = new global::System.Collections.Generic.List<LoginBBS>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"bbsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LoginBBS> bbsList
        {
            get { return _bbsList; }
        }

        /// <summary>
        /// All four fields of an entry are required, so a type or mark of 0 is still written inside
        /// the sub-message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginBBS")]
        public class LoginBBS
        {
            public LoginBBS() {

            }
            /// <summary>
            /// The strings have no initializer, so title and content are null on a new instance
            /// until they are set or decoded.
            /// </summary>
            private string _title;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string title
            {
                get { return _title; }
                set { _title = value; }
            }
            private string _content;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string content
            {
                get { return _content; }
                set { _content = value; }
            }
            private int _type;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int type
            {
                get { return _type; }
                set { _type = value; }
            }
            private int _mark;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"mark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int mark
            {
                get { return _mark; }
                set { _mark = value; }
            }
        }
    }
  
}
