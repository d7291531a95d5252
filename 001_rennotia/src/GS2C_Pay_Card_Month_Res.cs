/*
 * Defines a protobuf-net message of a required error code, an optional int type and a repeated
 * list of nested reward entries. Each entry holds three required ints: item type, item id and item
 * count. The list is created once per instance and has no setter. The serializer fills it by
 * adding decoded entries to that same list, and callers add or clear items in place rather than
 * replacing it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace rennotia
{
    #region Messages

    [Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Pay_Card_Month_Res")]
    public class GS2C_Pay_Card_Month_Res
    {
        public GS2C_Pay_Card_Month_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Optional with default 0, so a type of 0 is omitted when written and reads back as 0 when
        /// absent.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Readonly and created at construction, so the property never returns null. An empty list
        /// writes nothing for tag 3, and each entry is written as its own length-delimited
        /// sub-message.
        /// </summary>
        private readonly List<Card_Month_Reward_Info> _rewardInfo = new List<Card_Month_Reward_Info>();
        [global::ProtoBuf.ProtoMember(3, Name = @"rewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Card_Month_Reward_Info> rewardInfo
        {
          get { return _rewardInfo; }
        }

        /// <summary>
        /// Nested contract for one list entry; all three fields are required and are written even
        /// when 0.
        /// </summary>
        [Serializable, global::ProtoBuf.ProtoContract(Name = @"Card_Month_Reward_Info")]
        public class Card_Month_Reward_Info
        {
            public Card_Month_Reward_Info() { }

            private int _itemType;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemType
            {
                get { return _itemType; }
                set { _itemType = value; }
            }
            private int _itemId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            /// <summary>
            /// No range is enforced on the count; a negative value is accepted and, being
            /// sign-extended, takes ten bytes on the wire.
            /// </summary>
            private int _itemNum;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemNum
            {
                get { return _itemNum; }
                set { _itemNum = value; }
            }
        }
    }
    #endregion
}
