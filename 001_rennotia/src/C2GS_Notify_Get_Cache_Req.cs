/*
 * A request with one required int, chatType at tag 1, written as a varint even when 0 so that the
 * value always reaches the receiver.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 获取缓存的聊天内容列表
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Get_Cache_Req")]
    public class C2GS_Notify_Get_Cache_Req
    {
        private int _chatType;
        [ProtoMember(1, IsRequired = true, Name = @"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chatType
        {
            get { return _chatType; }
            set { _chatType = value; }
        }
    }
}
