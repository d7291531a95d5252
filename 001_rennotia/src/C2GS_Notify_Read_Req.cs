/*
 * A request pairing a required long targetId at tag 1 with a list of long chat ids at tag 2.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 阅读确认
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Read_Req")]
    public class C2GS_Notify_Read_Req
    {
        private long _targetId;
        [ProtoMember(1, IsRequired = true, Name = @"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long targetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }

        /// <summary>
        /// The get-only list is filled in place on read. Each id is sent as its own tag-2 entry,
        /// duplicates are kept, and an empty list sends nothing.
        /// </summary>
        private readonly List<long> _chatId = new List<long>();
        [ProtoMember(2, Name = @"chatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> chatId
        {
            get { return _chatId; }
        }
    }
}
