/*
 * Chat message from the server, with no error code. It has an optional chatType int plus one
 * BI_Chat_Detail and one BI_Chat_Player. Both object members are null when their tags are absent,
 * so handlers must check each before reading it. chatType reads as 0 when not sent.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Send_Res")]
    public class GS2C_Notify_Send_Res
    {
        public GS2C_Notify_Send_Res() {}
        
        /// <summary>
        /// chatType takes tag 1 here because this message has no errorCode. Tag numbers, not
        /// property order, decide the wire form.
        /// </summary>
        private int _chatType = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int chatType
        {
            get { return _chatType; }
            set { _chatType = value; }
        }
        private BI_Chat_Detail _chatDetail = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Detail chatDetail
        {
            get { return _chatDetail; }
            set { _chatDetail = value; }
        }
        private BI_Chat_Player _chatPlayer = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chatPlayer", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Player chatPlayer
        {
            get { return _chatPlayer; }
            set { _chatPlayer = value; }
        }
    }
}
