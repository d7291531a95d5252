/*
 * Defines a protobuf-net message that holds one battle participant's base figures: a repeated list
 * of nested Magic_SlotNew entries, two strings, a run of optional int fields and one bool flag.
 * Each member is bound to a fixed tag from 1 to 22. Fields are written and read by tag, so the tag
 * numbers decide wire compatibility, not the property order or names. Every optional field has a
 * DefaultValue equal to its initializer, so protobuf-net skips writing a field that holds the
 * default, and a reader that finds the tag absent keeps that same value. The nested Magic_SlotNew
 * type has its own tags 1 to 4 and is reached only through the magicSlot list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable]
    [global::ProtoBuf.ProtoContractAttribute(Name = @"BattleBaseInfo")]
    public class BattleBaseInfo
    {

        /// <summary>
        /// The list is created once with the object and is never replaced. protobuf-net fills a
        /// get-only repeated member by adding decoded entries to this existing instance, so entries
        /// arrive in wire order. Merging more data into an existing object appends to the list
        /// rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<rennotia.BattleBaseInfo.Magic_SlotNew> _magicSlot = new global::System.Collections.Generic.List<rennotia.BattleBaseInfo.Magic_SlotNew>();
        /// <summary>
        /// Tag 1 is repeated: each element is written as its own length-delimited Magic_SlotNew
        /// message under tag 1, and an empty list writes no bytes at all.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"magicSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rennotia.BattleBaseInfo.Magic_SlotNew> magicSlot
        {
            get { return _magicSlot; }
        }

        /// <summary>
        /// Starts as an empty string, so the getter does not return null on a freshly built object.
        /// Because DefaultValue holds the same value, protobuf-net leaves the field off the wire
        /// while it is unchanged.
        /// </summary>
        private string _icon = "";
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        /// <summary>
        /// Follows the same initializer and omit-when-default rule as icon, under tag 3.
        /// </summary>
        private string _name = "";
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private int _level = default(int);
        /// <summary>
        /// TwosComplement makes this a plain varint: small non-negative values take one or two
        /// bytes, while any negative value is sign-extended and takes ten. ZigZag uses the same
        /// wire type, so both sides must agree on the format, or a mismatch misreads the value
        /// without any error.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Like every optional int here, a value of 0 is not written, so after a round trip an
        /// explicit 0 and an absent field look the same.
        /// </summary>
        private int _Id = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Tags 6 through 11 are six independent ints with identical encoding. Nothing in this
        /// class relates them or limits their range, so any int, negatives included, is carried as
        /// sent.
        /// </summary>
        private int _land = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name = @"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int land
        {
            get { return _land; }
            set { _land = value; }
        }

        private int _water = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name = @"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int water
        {
            get { return _water; }
            set { _water = value; }
        }

        private int _fire = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = @"fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fire
        {
            get { return _fire; }
            set { _fire = value; }
        }

        private int _wind = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = @"wind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int wind
        {
            get { return _wind; }
            set { _wind = value; }
        }

        private int _light = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name = @"light", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int light
        {
            get { return _light; }
            set { _light = value; }
        }

        private int _dark = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name = @"dark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dark
        {
            get { return _dark; }
            set { _dark = value; }
        }

        /// <summary>
        /// Tags 12 to 17 follow the same optional varint pattern with no bounds applied. For
        /// example, critProbability can hold 250 or -5 and is stored unchanged.
        /// </summary>
        private int _attack = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name = @"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int attack
        {
            get { return _attack; }
            set { _attack = value; }
        }

        private int _defense = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = false, Name = @"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int defense
        {
            get { return _defense; }
            set { _defense = value; }
        }

        private int _speed = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = false, Name = @"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        private int _crit = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = false, Name = @"crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int crit
        {
            get { return _crit; }
            set { _crit = value; }
        }

        /// <summary>
        /// From tag 16 onward each field key takes two bytes instead of one, because a protobuf key
        /// fits in a single byte only for tags 1 to 15.
        /// </summary>
        private int _critProbability = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = false, Name = @"critProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int critProbability
        {
            get { return _critProbability; }
            set { _critProbability = value; }
        }

        private int _dodge = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = false, Name = @"dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dodge
        {
            get { return _dodge; }
            set { _dodge = value; }
        }

        /// <summary>
        /// hp and hpMax are separate fields with no check tying them together, so the class accepts
        /// an hp greater than hpMax. The same holds for mp and mpMax at tags 20 and 21.
        /// </summary>
        private int _hp = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = false, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }

        private int _hpMax = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired = false, Name = @"hpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hpMax
        {
            get { return _hpMax; }
            set { _hpMax = value; }
        }

        private int _mp = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(20, IsRequired = false, Name = @"mp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mp
        {
            get { return _mp; }
            set { _mp = value; }
        }

        private int _mpMax = default(int);
        [global::ProtoBuf.ProtoMemberAttribute(21, IsRequired = false, Name = @"mpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mpMax
        {
            get { return _mpMax; }
            set { _mpMax = value; }
        }

        /// <summary>
        /// The bool at tag 22 is encoded as a varint 0 or 1. false equals the default and is
        /// omitted, so only a true value appears on the wire.
        /// </summary>
        private bool _isNpc = default(bool);
        [global::ProtoBuf.ProtoMemberAttribute(22, IsRequired = false, Name = @"isNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isNpc
        {
            get { return _isNpc; }
            set { _isNpc = value; }
        }
        /// <summary>
        /// Element type of magicSlot, serialized as its own nested message; its tags 1 to 4 are
        /// numbered independently of the outer class's tags.
        /// </summary>
        [global::System.Serializable]
        [global::ProtoBuf.ProtoContractAttribute(Name = @"Magic_SlotNew")]
        public class Magic_SlotNew
        {
            /// <summary>
            /// slotId and magicId are required and have no DefaultValue, so protobuf-net writes
            /// both every time, even when they are 0. Nothing here prevents two list entries from
            /// sharing the same slotId.
            /// </summary>
            private int _slotId;
            [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"slotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int slotId
            {
                get { return _slotId; }
                set { _slotId = value; }
            }

            private int _magicId;
            [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = @"magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int magicId
            {
                get { return _magicId; }
                set { _magicId = value; }
            }

            /// <summary>
            /// magicLv and magicRank are optional: a 0 is left off the wire and reads back as 0.
            /// </summary>
            private int _magicLv = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name = @"magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int magicLv
            {
                get { return _magicLv; }
                set { _magicLv = value; }
            }

            private int _magicRank = default(int);
            [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name = @"magicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int magicRank
            {
                get { return _magicRank; }
                set { _magicRank = value; }
            }
        }
    }
}
