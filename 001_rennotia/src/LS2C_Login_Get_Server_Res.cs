/*
 * Response with a required errorCode and a repeated list of nested LoginGameServer entries at tag
 * 2. Every field of an entry is required, so each is sent even when zero or empty. protobuf-net
 * decodes entries in wire order and appends them to the list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Get_Server_Res")]
    public class LS2C_Login_Get_Server_Res
    {
        public LS2C_Login_Get_Server_Res() {
			
        }
        
        private int _errorCode;
        /// <summary>
        /// Created at construction with no setter, so the list is empty, not null, when the message
        /// has no entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<LoginGameServer> _allGameList = new global::System.Collections.Generic.List<LoginGameServer>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name=@"allGameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<LoginGameServer> allGameList
        {
            get { return _allGameList; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGameServer")]
        public class LoginGameServer
        {
            public LoginGameServer() {

            }
            /// <summary>
            /// Inside each entry, id at tag 1 is a varint, so an id of 5 encodes as key 08 followed
            /// by 05.
            /// </summary>
            private int _id;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
            private string _name;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }
            private string _ip;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string ip
            {
                get { return _ip; }
                set { _ip = value; }
            }
            /// <summary>
            /// port is a plain int with no range check in this class, so whatever number is decoded
            /// is stored as is.
            /// </summary>
            private int _port;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int port
            {
                get { return _port; }
                set { _port = value; }
            }
            /// <summary>
            /// recommendState at tag 5 has key (5 &lt;&lt; 3) | 0 = 40, so a value of 2 encodes as
            /// 28 02.
            /// </summary>
            private int _recommendState;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"recommendState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int recommendState
            {
                get { return _recommendState; }
                set { _recommendState = value; }
            }
        }
    }
  
}
