/*
 * Cached chat with one target. It has an optional error code and targetId long, a single optional
 * BI_Chat_Player, and a repeated BI_Chat_Detail list. The error code defaults to 0 and is skipped
 * on write when 0. chatPlayer is null when the server sends no player.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Get_Cache_Target_Res")]
    public class GS2C_Notify_Get_Cache_Target_Res
    {
        public GS2C_Notify_Get_Cache_Target_Res() {}
        
        private int _errorCode = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private long _targetId = (long)0L;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
        /// <summary>
        /// chatPlayer uses tag 4. No member declares tag 3, so a tag 3 field in the stream is not
        /// mapped to any property.
        /// </summary>
        private BI_Chat_Player _chatPlayer = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chatPlayer", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Player chatPlayer
        {
            get { return _chatPlayer; }
            set { _chatPlayer = value; }
        }
    
        private readonly global::System.Collections.Generic.List<BI_Chat_Detail> _chatDetail = new global::System.Collections.Generic.List<BI_Chat_Detail>();
        [global::ProtoBuf.ProtoMember(5, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BI_Chat_Detail> chatDetail
        {
            get { return _chatDetail; }
        }
    }
    
}
