/*
 * Result of adding a chat message. It has a required error code, an optional isFirstChat flag, one
 * optional BI_Chat_Detail, an endTalklessTime long and a targetId int. Each optional member starts
 * at its DefaultValue, so protobuf-net skips false, null and 0 on write. A reader sees those same
 * values for fields that are absent.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Add_Res")]
    public class GS2C_Notify_Add_Res
    {
        public GS2C_Notify_Add_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private bool _isFirstChat = (bool)false;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFirstChat", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirstChat
        {
            get { return _isFirstChat; }
            set { _isFirstChat = value; }
        }
        /// <summary>
        /// chatDetail is null when the server sends no tag 3, so readers must check it before using
        /// it.
        /// </summary>
        private BI_Chat_Detail _chatDetail = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Detail chatDetail
        {
            get { return _chatDetail; }
            set { _chatDetail = value; }
        }
        private long _endTalklessTime = (long)0L;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTalklessTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long endTalklessTime
        {
            get { return _endTalklessTime; }
            set { _endTalklessTime = value; }
        }
        /// <summary>
        /// targetId is an int here, while the cache-target reply carries its targetId as a long
        /// under tag 2.
        /// </summary>
        private int _targetId = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
    }
}
