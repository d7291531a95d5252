/*
 * Defines the protobuf-net contract for the raid get response, which has the same nested layout as
 * the accelerate response: a required errorCode and copyId, optional progress and timing scalars,
 * and a repeated CopyFall list with optional BaseInfo, ItemInfo lists and NPCFall entries. Unlike
 * that message, field 3 here is status and there is no ingot cost member, so the two messages
 * share shapes but not numbering. protobuf-net builds every level through the parameterless
 * constructors and fills it by field number, and the decoded lists are appended to through their
 * getters. No other behaviour lives in these types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    /// <summary>
    /// Serializable enables the .NET formatter-based serializers in addition to protobuf-net, which
    /// relies only on the ProtoContract and ProtoMember attributes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Raid_GetRaid_Res")]
    public class GS2C_Raid_GetRaid_Res
    {
        /// <summary>
        /// protobuf-net calls this constructor to create the object before it sets any field it
        /// reads, so it must stay parameterless.
        /// </summary>
        public GS2C_Raid_GetRaid_Res() { }

        private int _errorCode;
        /// <summary>
        /// Being required, errorCode is written as field 1 on every serialization, including when
        /// it is 0. Its varint encoding makes any negative value ten bytes long.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _copyId;
        /// <summary>
        /// copyId is always written as field 2. Readers get 0 only when the sender actually set 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
        private int _status = default(int);
        /// <summary>
        /// status is field 3, the same number the accelerate response uses for consumeIngot.
        /// Decoding either payload with the other type would put one value into the wrong member.
        /// Example: status = 2 is written as byte 24 followed by 2, and status = 0 is omitted and
        /// reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
        private int _consumeOil = default(int);
        /// <summary>
        /// consumeOil keeps field 4, as in the accelerate response, and is left out when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"consumeOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeOil
        {
            get { return _consumeOil; }
            set { _consumeOil = value; }
        }
        private bool _isFinished = default(bool);
        /// <summary>
        /// Only true is written, as varint 1. An absent field 5 leaves the initializer's false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFinished
        {
            get { return _isFinished; }
            set { _isFinished = value; }
        }
        private int _alreadyNumber = default(int);
        /// <summary>
        /// Omitted at 0 like the other optional ints, so a zero count and a missing count look the
        /// same to the reader.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"alreadyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int alreadyNumber
        {
            get { return _alreadyNumber; }
            set { _alreadyNumber = value; }
        }
        private int _overageSecond = default(int);
        /// <summary>
        /// overageSecond is a 32-bit varint and is omitted when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"overageSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int overageSecond
        {
            get { return _overageSecond; }
            set { _overageSecond = value; }
        }
        private long _beginTime = default(long);
        /// <summary>
        /// beginTime is a 64-bit varint that takes up to ten bytes on the wire. A value of 0 is not
        /// sent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long beginTime
        {
            get { return _beginTime; }
            set { _beginTime = value; }
        }
        /// <summary>
        /// The readonly list is created with the message, so copyFalls is never null.
        /// Deserialization adds decoded CopyFall items through this getter, and an empty list
        /// produces no bytes.
        /// </summary>
        private readonly List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall> _copyFalls = new List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall>();
        /// <summary>
        /// Each element is its own length-prefixed field 9 entry (tag byte 74), written and read in
        /// list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(9, Name = @"copyFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall> copyFalls
        {
            get { return _copyFalls; }
        }

        /// <summary>
        /// This CopyFall is nested under GS2C_Raid_GetRaid_Res. It is therefore a different CLR
        /// type from the CopyFall in the accelerate response, even though their contracts have the
        /// same name and fields, and converting between them requires copying member by member.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CopyFall")]
        public class CopyFall
        {
            public CopyFall() { }

            private bool _isFinished = default(bool);
            /// <summary>
            /// Field 1 of CopyFall. It is numbered within CopyFall and has no link to the top-level
            /// isFinished at field 5.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isFinished
            {
                get { return _isFinished; }
                set { _isFinished = value; }
            }
            private int _raidNO = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"raidNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int raidNO
            {
                get { return _raidNO; }
                set { _raidNO = value; }
            }
            private global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo _baseInfo = null;
            /// <summary>
            /// Null until field 3 arrives, because protobuf-net writes nothing for a null message
            /// member. Readers must check it before touching its counters. If a sender sets an
            /// all-zero BaseInfo, it still produces a non-null object on the reader.
            /// </summary>
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo
            {
                get { return _baseInfo; }
                set { _baseInfo = value; }
            }
            /// <summary>
            /// Never null and starts empty. Each ItemInfo is appended during decoding as a separate
            /// field 4 entry.
            /// </summary>
            private readonly List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> _items = new List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>();
            [global::ProtoBuf.ProtoMember(4, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> items
            {
                get { return _items; }
            }

            /// <summary>
            /// Same never-null, append-on-read rule, using field 5 for each NPCFall.
            /// </summary>
            private readonly List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> _npcFalls = new List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall>();
            [global::ProtoBuf.ProtoMember(5, Name = @"npcFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> npcFalls
            {
                get { return _npcFalls; }
            }

            /// <summary>
            /// NPCFall uses the BaseInfo and ItemInfo types declared in this CopyFall, so editing
            /// them changes both the copy-level and NPC-level payloads of this message.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"NPCFall")]
            public class NPCFall
            {
                public NPCFall() { }

                private int _npcNO = default(int);
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"npcNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int npcNO
                {
                    get { return _npcNO; }
                    set { _npcNO = value; }
                }
                private global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo _baseInfo = null;
                /// <summary>
                /// Null when field 2 is absent, the same rule as CopyFall.baseInfo.
                /// </summary>
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
                [global::System.ComponentModel.DefaultValue(null)]
                public global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo
                {
                    get { return _baseInfo; }
                    set { _baseInfo = value; }
                }
                private readonly List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> _items = new List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>();
                /// <summary>
                /// Field 3 here holds ItemInfo entries, while the same shape sits at field 4 in
                /// CopyFall. Each level numbers its members separately.
                /// </summary>
                [global::ProtoBuf.ProtoMember(3, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
                public List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> items
                {
                    get { return _items; }
                }
            }

            /// <summary>
            /// Seven optional int counters, fields 1 to 7, each omitted at 0. For example, basicExp
            /// = 100 and basicMoney = 0 encode as tag byte 8 followed by the two-byte varint for
            /// 100, and nothing is written for basicMoney.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BaseInfo")]
            public class BaseInfo
            {
                public BaseInfo() { }

                private int _basicExp = default(int);
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"basicExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int basicExp
                {
                    get { return _basicExp; }
                    set { _basicExp = value; }
                }
                private int _basicMoney = default(int);
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"basicMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int basicMoney
                {
                    get { return _basicMoney; }
                    set { _basicMoney = value; }
                }
                private int _basicContribution = default(int);
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"basicContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int basicContribution
                {
                    get { return _basicContribution; }
                    set { _basicContribution = value; }
                }
                private int _ingot = default(int);
                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int ingot
                {
                    get { return _ingot; }
                    set { _ingot = value; }
                }
                private int _feat = default(int);
                [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int feat
                {
                    get { return _feat; }
                    set { _feat = value; }
                }
                private int _oil = default(int);
                [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int oil
                {
                    get { return _oil; }
                    set { _oil = value; }
                }
                private int _technology = default(int);
                [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int technology
                {
                    get { return _technology; }
                    set { _technology = value; }
                }
            }

            /// <summary>
            /// Five optional ints and one bool, each left out at its default. An all-default
            /// ItemInfo still takes up one list slot once decoded.
            /// </summary>
            [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemInfo")]
            public class ItemInfo
            {
                public ItemInfo() { }

                private int _packType = default(int);
                [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int packType
                {
                    get { return _packType; }
                    set { _packType = value; }
                }
                private int _serialNumber = default(int);
                [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int serialNumber
                {
                    get { return _serialNumber; }
                    set { _serialNumber = value; }
                }
                private int _itemId = default(int);
                [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int itemId
                {
                    get { return _itemId; }
                    set { _itemId = value; }
                }
                private int _strengthenLevel = default(int);
                [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int strengthenLevel
                {
                    get { return _strengthenLevel; }
                    set { _strengthenLevel = value; }
                }
                private int _amount = default(int);
                [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
                [global::System.ComponentModel.DefaultValue(default(int))]
                public int amount
                {
                    get { return _amount; }
                    set { _amount = value; }
                }
                private bool _isSale = default(bool);
                /// <summary>
                /// A bool omitted unless it is true, so ItemInfo entries without field 6 decode
                /// with isSale false.
                /// </summary>
                [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"isSale", DataFormat = global::ProtoBuf.DataFormat.Default)]
                [global::System.ComponentModel.DefaultValue(default(bool))]
                public bool isSale
                {
                    get { return _isSale; }
                    set { _isSale = value; }
                }
            }

        }

    }
}
