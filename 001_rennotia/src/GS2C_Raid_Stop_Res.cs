/*
 * Defines the protobuf-net message a server sends to a client when a raid stops, holding only data
 * and no behavior beyond plain property access. The top level carries a required error code and
 * copy id, optional counters and a 64-bit begin time, plus a list of CopyFall entries. Each
 * CopyFall holds its own finish flag, number, base rewards and item list, and a list of NPCFall
 * entries that reuse the same BaseInfo and ItemInfo shapes for per-NPC drops. protobuf-net reads
 * the attributes to map each property to its tag, so the tag numbers, not the property names,
 * decide compatibility with the other side.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace rennotia
{
    /// <summary>
    /// The ProtoContract name is the message name used in generated schemas; [Serializable] also
    /// lets .NET formatters copy the private backing fields directly.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GS2C_Raid_Stop_Res")]
    public class GS2C_Raid_Stop_Res
    {
        /// <summary>
        /// There is no initializer, so a new instance holds 0; IsRequired = true makes protobuf-net
        /// write tag 1 even when the value is 0, so the receiver always gets an explicit code.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _copyId;
        /// <summary>
        /// Required like errorCode, so tag 2 is written for every message, including a copy id of
        /// 0.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"copyId", DataFormat = DataFormat.TwosComplement)]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
        /// <summary>
        /// The initializer must match the DefaultValue: protobuf-net skips writing a value equal to
        /// the default, and on read an absent field leaves the initializer in place. With
        /// initializer 5 and default 0, sending 0 would omit the field and the reader would see 5.
        /// </summary>
        private int _consumeOil = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"consumeOil", DataFormat = DataFormat.TwosComplement)]
        public int consumeOil
        {
            get { return _consumeOil; }
            set { _consumeOil = value; }
        }
        /// <summary>
        /// A bool with DataFormat.Default travels as a varint of 0 or 1; false equals the default
        /// and is not written at all.
        /// </summary>
        private bool _isFinished = false;
        [ProtoMember(4, IsRequired = false, Name = @"isFinished", DataFormat = DataFormat.Default)]
        [DefaultValue(false)]
        public bool isFinished
        {
            get { return _isFinished; }
            set { _isFinished = value; }
        }
        private int _alreadyNumber = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(5, IsRequired = false, Name = @"alreadyNumber", DataFormat = DataFormat.TwosComplement)]
        public int alreadyNumber
        {
            get { return _alreadyNumber; }
            set { _alreadyNumber = value; }
        }
        /// <summary>
        /// TwosComplement means a plain varint: small positive values take one or two bytes, but
        /// any negative value is sign-extended and takes ten bytes.
        /// </summary>
        private int _overageSecond = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(6, IsRequired = false, Name = @"overageSecond", DataFormat = DataFormat.TwosComplement)]
        public int overageSecond
        {
            get { return _overageSecond; }
            set { _overageSecond = value; }
        }
        /// <summary>
        /// Same varint rules as the int fields but over 64 bits; 0 is the default and is omitted.
        /// </summary>
        private long _beginTime = (long)0;
        [ProtoMember(7, IsRequired = false, Name = @"beginTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((long)0)]
        public long beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        /// <summary>
        /// The field is readonly and the property has no setter, so protobuf-net appends decoded
        /// elements to this existing list, and senders fill it with Add. Each element is written as
        /// its own length-prefixed tag 8 entry; an empty list writes nothing and the reader ends up
        /// with an empty list, never null.
        /// </summary>
        private readonly List<GS2C_Raid_Stop_Res.CopyFall> _copyFalls = new List<GS2C_Raid_Stop_Res.CopyFall>();
        [ProtoMember(8, Name = @"copyFalls", DataFormat = DataFormat.Default)]
        public List<GS2C_Raid_Stop_Res.CopyFall> copyFalls
        {
            get { return _copyFalls; }
        }

        /// <summary>
        /// Nested message for one copy's results; its tags 1 to 5 are numbered separately from the
        /// outer message, so tag 1 here is unrelated to errorCode.
        /// </summary>
        [Serializable, ProtoContract(Name = @"CopyFall")]
        public class CopyFall
        {
            /// <summary>
            /// Independent of the outer isFinished; a reader must pick the level it needs.
            /// </summary>
            private bool _isFinished = false;
            [ProtoMember(1, IsRequired = false, Name = @"isFinished", DataFormat = DataFormat.Default)]
            [DefaultValue(false)]
            public bool isFinished
            {
                get { return _isFinished; }
                set { _isFinished = value; }
            }
            private int _raidNO = (int)0;
            [DefaultValue((int)0)]
            [ProtoMember(2, IsRequired = false, Name = @"raidNO", DataFormat = DataFormat.TwosComplement)]
            public int raidNO
            {
                get { return _raidNO; }
                set { _raidNO = value; }
            }
            /// <summary>
            /// Null is the default, so a null baseInfo is not written and an absent one reads back
            /// as null; code reading basicExp and the rest must check for null first.
            /// </summary>
            private GS2C_Raid_Stop_Res.CopyFall.BaseInfo _baseInfo = null;
            [DefaultValue(null)]
            [ProtoMember(3, IsRequired = false, Name = @"baseInfo", DataFormat = DataFormat.Default)]
            public GS2C_Raid_Stop_Res.CopyFall.BaseInfo baseInfo
            {
                get { return _baseInfo; }
                set { _baseInfo = value; }
            }
            /// <summary>
            /// Items that belong to the copy as a whole, separate from the lists inside each
            /// NPCFall entry.
            /// </summary>
            private readonly List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> _items = new List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo>();
            [ProtoMember(4, Name = @"items", DataFormat = DataFormat.Default)]
            public List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> items
            {
                get { return _items; }
            }

            /// <summary>
            /// Same append-on-read behaviour as copyFalls; an empty list writes no tag 5 entries.
            /// </summary>
            private readonly List<GS2C_Raid_Stop_Res.CopyFall.NPCFall> _npcFalls = new List<GS2C_Raid_Stop_Res.CopyFall.NPCFall>();
            [ProtoMember(5, Name = @"npcFalls", DataFormat = DataFormat.Default)]
            public List<GS2C_Raid_Stop_Res.CopyFall.NPCFall> npcFalls
            {
                get { return _npcFalls; }
            }

            /// <summary>
            /// Per-NPC drop record that reuses CopyFall.BaseInfo and CopyFall.ItemInfo, so any
            /// change to those classes changes both the copy-level and NPC-level encodings at once.
            /// </summary>
            [Serializable, ProtoContract(Name = @"NPCFall")]
            public class NPCFall
            {
                private int _npcNO = (int)0;
                [ProtoMember(1, IsRequired = false, Name = @"npcNO", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue((int)0)]
                public int npcNO
                {
                    get { return _npcNO; }
                    set { _npcNO = value; }
                }
                /// <summary>
                /// Follows the same null rule as CopyFall.baseInfo: absent on the wire means null
                /// here.
                /// </summary>
                private GS2C_Raid_Stop_Res.CopyFall.BaseInfo _baseInfo = null;
                [DefaultValue(null)]
                [ProtoMember(2, IsRequired = false, Name = @"baseInfo", DataFormat = DataFormat.Default)]
                public GS2C_Raid_Stop_Res.CopyFall.BaseInfo baseInfo
                {
                    get { return _baseInfo; }
                    set { _baseInfo = value; }
                }
                /// <summary>
                /// Holds only this NPC's items; nothing in the class links them to CopyFall.items.
                /// </summary>
                private readonly List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> _items = new List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo>();
                [ProtoMember(3, Name = @"items", DataFormat = DataFormat.Default)]
                public List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> items
                {
                    get { return _items; }
                }

            }

            /// <summary>
            /// Seven optional int counters, each defaulting to 0 and omitted when 0. A non-null
            /// instance with all zeros still goes out as a present, zero-length sub-message, so the
            /// reader gets an object rather than null.
            /// </summary>
            [Serializable, ProtoContract(Name = @"BaseInfo")]
            public class BaseInfo
            {
                private int _basicExp = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(1, IsRequired = false, Name = @"basicExp", DataFormat = DataFormat.TwosComplement)]
                public int basicExp
                {
                    get { return _basicExp; }
                    set { _basicExp = value; }
                }
                private int _basicMoney = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(2, IsRequired = false, Name = @"basicMoney", DataFormat = DataFormat.TwosComplement)]
                public int basicMoney
                {
                    get { return _basicMoney; }
                    set { _basicMoney = value; }
                }
                private int _basicContribution = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(3, IsRequired = false, Name = @"basicContribution", DataFormat = DataFormat.TwosComplement)]
                public int basicContribution
                {
                    get { return _basicContribution; }
                    set { _basicContribution = value; }
                }
                private int _ingot = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(4, IsRequired = false, Name = @"ingot", DataFormat = DataFormat.TwosComplement)]
                public int ingot
                {
                    get { return _ingot; }
                    set { _ingot = value; }
                }
                private int _feat = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(5, IsRequired = false, Name = @"feat", DataFormat = DataFormat.TwosComplement)]
                public int feat
                {
                    get { return _feat; }
                    set { _feat = value; }
                }
                private int _oil = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(6, IsRequired = false, Name = @"oil", DataFormat = DataFormat.TwosComplement)]
                public int oil
                {
                    get { return _oil; }
                    set { _oil = value; }
                }
                private int _technology = 0;
                /// <summary>
                /// The attribute order on a property does not matter to protobuf-net; only the tag
                /// number 7 and the default value affect the encoding.
                /// </summary>
                [ProtoMember(7, IsRequired = false, Name = @"technology", DataFormat = DataFormat.TwosComplement)]
                [DefaultValue((int)0)]
                public int technology
                {
                    get { return _technology; }
                    set { _technology = value; }
                }
            }

            /// <summary>
            /// Every field is optional with default 0 or false, so an item with zero amount or
            /// level is sent without those tags and reads back as 0.
            /// </summary>
            [Serializable, ProtoContract(Name = @"ItemInfo")]
            public class ItemInfo
            {
                private int _packType = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(1, IsRequired = false, Name = @"packType", DataFormat = DataFormat.TwosComplement)]
                public int packType
                {
                    get { return _packType; }
                    set { _packType = value; }
                }
                private int _serialNumber = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(2, IsRequired = false, Name = @"serialNumber", DataFormat = DataFormat.TwosComplement)]
                public int serialNumber
                {
                    get { return _serialNumber; }
                    set { _serialNumber = value; }
                }
                private int _itemId = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
                public int itemId
                {
                    get { return _itemId; }
                    set { _itemId = value; }
                }
                private int _strengthenLevel = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(4, IsRequired = false, Name = @"strengthenLevel", DataFormat = DataFormat.TwosComplement)]
                public int strengthenLevel
                {
                    get { return _strengthenLevel; }
                    set { _strengthenLevel = value; }
                }
                private int _amount = (int)0;
                [DefaultValue((int)0)]
                [ProtoMember(5, IsRequired = false, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
                public int amount
                {
                    get { return _amount; }
                    set { _amount = value; }
                }
                /// <summary>
                /// Omitted when false; only a true value adds tag 6 to the item.
                /// </summary>
                private bool _isSale = false;
                [ProtoMember(6, IsRequired = false, Name = @"isSale", DataFormat = DataFormat.Default)]
                [DefaultValue(false)]
                public bool isSale
                {
                    get { return _isSale; }
                    set { _isSale = value; }
                }
            }
        }
    }
}
