/*
 * Chat cache returned by the server: an error code, the chatType and chatPrivateNum ints, and two
 * repeated lists of BI_Chat_Player and BI_Chat_Detail entries. protobuf-net appends decoded
 * entries into these readonly lists. Unlike most replies here, the error code is optional, so a 0
 * code is left out of the stream and an absent one reads as 0.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Get_Cache_Res")]
    public class GS2C_Notify_Get_Cache_Res
    {
        public GS2C_Notify_Get_Cache_Res() {}
        
        private int _errorCode = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _chatType = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int chatType
        {
            get { return _chatType; }
            set { _chatType = value; }
        }
        private int _chatPrivateNum = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chatPrivateNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int chatPrivateNum
        {
            get { return _chatPrivateNum; }
            set { _chatPrivateNum = value; }
        }
        /// <summary>
        /// Both lists are created with the object and are never null. An empty cache decodes to two
        /// empty lists, and entries keep stream order within each list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BI_Chat_Player> _chatPlayer = new global::System.Collections.Generic.List<BI_Chat_Player>();
        [global::ProtoBuf.ProtoMember(4, Name=@"chatPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BI_Chat_Player> chatPlayer
        {
            get { return _chatPlayer; }
        }
    
        /// <summary>
        /// chatDetail is kept apart from chatPlayer. Nothing in this class links an entry in one
        /// list to an entry in the other.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BI_Chat_Detail> _chatDetail = new global::System.Collections.Generic.List<BI_Chat_Detail>();
        [global::ProtoBuf.ProtoMember(5, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BI_Chat_Detail> chatDetail
        {
            get { return _chatDetail; }
        }
    }
    
}
