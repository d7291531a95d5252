/*
 * A request carrying a list of long chat ids at tag 1.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 删除聊天
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Del_Req")]
    public class C2GS_Notify_Del_Req
    {
        /// <summary>
        /// The list is read-only and created up front, so protobuf-net fills it in place. Each id
        /// goes out as its own tag-1 varint, and an empty list writes nothing.
        /// </summary>
        private readonly List<long> _chatId = new List<long>();
        [ProtoMember(1, Name = @"chatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> chatId
        {
            get { return _chatId; }
        }
    }
}
