/*
 * Defines protobuf-net message contracts for five battle request types. The first carries a battle
 * type, an enemy id, optional cell and map values, and two optional nested stat blocks. The second
 * carries a building id, a map id and a map type. Two others carry a single battle log id, and one
 * carries no fields at all. Each class stores its values in private fields behind plain get/set
 * properties, and the ProtoMember attributes fix the tag number and encoding protobuf-net uses to
 * write and read each value. Nothing here checks values; the other side must use the same tags to
 * decode them.
 */
using System;

namespace rennotia
{
    /// <summary>
    /// Serializable also lets .NET binary serialization store the private fields directly. The
    /// ProtoContract Name gives the message name for schema export, while the wire format itself
    /// carries only tag numbers.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="C2GS_BattleNew_Req")]
    public class C2GS_BattleNew_Req
    {
        /// <summary>
        /// Nested stat block used by both selfBaseData and enemyBaseData, so one instance type
        /// describes either side. Its 38 fields are all optional, which means a freshly constructed
        /// block whose values are unchanged encodes to zero bytes.
        /// </summary>
        [Serializable]
        [global::ProtoBuf.ProtoContract(Name="NewBattleBaseData")]
        public class NewBattleBaseData
        {
            /// <summary>
            /// Every backing field starts at the value named in its DefaultValue attribute.
            /// protobuf-net leaves out an optional member whose value equals that default, so a
            /// reader that runs the constructor gets the same value back.
            /// </summary>
            private int _attack = 0;
            private int _defense = 0;
            private int _speed = 0;
            private int _crit = 0;
            private int _critProbability = 0;
            private int _dodge = 0;
            /// <summary>
            /// The six resistance fields (tags 7 to 12) and the six plain element fields below
            /// (tags 13 to 18) list their elements in the same order. Keep that order if fields are
            /// added or renamed.
            /// </summary>
            private int _landResistance = 0;
            private int _waterResistance = 0;
            private int _fireResistance = 0;
            private int _windResistance = 0;
            private int _lightResistance = 0;
            private int _darkResistance = 0;
            private int _land = 0;
            private int _water = 0;
            private int _fire = 0;
            private int _wind = 0;
            private int _light = 0;
            private int _dark = 0;
            /// <summary>
            /// Each setter stores any int, negatives included. No property relates HP to maxHP or
            /// MP to maxMP, so any such rule is up to whoever fills the block.
            /// </summary>
            private int _HP = 0;
            private int _MP = 0;
            private int _maxHP = 0;
            private int _maxMP = 0;
            /// <summary>
            /// The six magic slots take tags 23 to 28, and their matching level fields take tags 29
            /// to 34. Slot n pairs with level n only by name. The code itself does not link them.
            /// </summary>
            private int _magic1 = 0;
            private int _magic2 = 0;
            private int _magic3 = 0;
            private int _magic4 = 0;
            private int _magic5 = 0;
            private int _magic6 = 0;
            private int _magic1level = 0;
            private int _magic2level = 0;
            private int _magic3level = 0;
            private int _magic4level = 0;
            private int _magic5level = 0;
            private int _magic6level = 0;
            private int _level = 0;
            /// <summary>
            /// Strings start as empty rather than null, so reading icon or name on a new instance
            /// never yields null. An empty string equals the declared default and is not written to
            /// the stream.
            /// </summary>
            private string _icon = "";
            private string _name = "";
            private int _id = 0;

            /// <summary>
            /// TwosComplement writes the int as a plain varint. For example, 1 takes one byte and
            /// 300 takes two, but any negative value takes ten bytes because it is sign-extended to
            /// 64 bits. Changing the DataFormat or the tag number breaks decoding by any peer still
            /// using the old layout.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int attack
            {
                get { return _attack; }
                set { _attack = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int defense
            {
                get { return _defense; }
                set { _defense = value; }
            }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int speed
            {
                get { return _speed; }
                set { _speed = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="crit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int crit
            {
                get { return _crit; }
                set { _crit = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="critProbability", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int critProbability
            {
                get { return _critProbability; }
                set { _critProbability = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="dodge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int dodge
            {
                get { return _dodge; }
                set { _dodge = value; }
            }

            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="landResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int landResistance
            {
                get { return _landResistance; }
                set { _landResistance = value; }
            }

            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="waterResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int waterResistance
            {
                get { return _waterResistance; }
                set { _waterResistance = value; }
            }

            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="fireResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int fireResistance
            {
                get { return _fireResistance; }
                set { _fireResistance = value; }
            }

            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="windResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int windResistance
            {
                get { return _windResistance; }
                set { _windResistance = value; }
            }

            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="lightResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int lightResistance
            {
                get { return _lightResistance; }
                set { _lightResistance = value; }
            }

            [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="darkResistance", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int darkResistance
            {
                get { return _darkResistance; }
                set { _darkResistance = value; }
            }

            /// <summary>
            /// Only the tag number (13) goes on the wire, not the Name "land". Renaming the
            /// property is therefore wire-compatible, while renumbering it is not.
            /// </summary>
            [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int land
            {
                get { return _land; }
                set { _land = value; }
            }

            [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int water
            {
                get { return _water; }
                set { _water = value; }
            }

            [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int fire
            {
                get { return _fire; }
                set { _fire = value; }
            }

            [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="wind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int wind
            {
                get { return _wind; }
                set { _wind = value; }
            }

            [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="light", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int light
            {
                get { return _light; }
                set { _light = value; }
            }

            [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="dark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int dark
            {
                get { return _dark; }
                set { _dark = value; }
            }

            [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="HP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int HP
            {
                get { return _HP; }
                set { _HP = value; }
            }

            [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name="MP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int MP
            {
                get { return _MP; }
                set { _MP = value; }
            }

            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name="maxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int maxHP
            {
                get { return _maxHP; }
                set { _maxHP = value; }
            }

            [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name="maxMP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int maxMP
            {
                get { return _maxMP; }
                set { _maxMP = value; }
            }

            [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name="magic1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic1
            {
                get { return _magic1; }
                set { _magic1 = value; }
            }

            [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name="magic2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic2
            {
                get { return _magic2; }
                set { _magic2 = value; }
            }

            [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name="magic3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic3
            {
                get { return _magic3; }
                set { _magic3 = value; }
            }

            [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name="magic4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic4
            {
                get { return _magic4; }
                set { _magic4 = value; }
            }

            [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name="magic5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic5
            {
                get { return _magic5; }
                set { _magic5 = value; }
            }

            [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name="magic6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic6
            {
                get { return _magic6; }
                set { _magic6 = value; }
            }

            [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name="magic1level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic1level
            {
                get { return _magic1level; }
                set { _magic1level = value; }
            }

            [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name="magic2level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic2level
            {
                get { return _magic2level; }
                set { _magic2level = value; }
            }

            [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name="magic3level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic3level
            {
                get { return _magic3level; }
                set { _magic3level = value; }
            }

            [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name="magic4level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic4level
            {
                get { return _magic4level; }
                set { _magic4level = value; }
            }

            [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name="magic5level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic5level
            {
                get { return _magic5level; }
                set { _magic5level = value; }
            }

            [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name="magic6level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int magic6level
            {
                get { return _magic6level; }
                set { _magic6level = value; }
            }

            [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int level
            {
                get { return _level; }
                set { _level = value; }
            }

            /// <summary>
            /// DataFormat.Default for a string means UTF-8 bytes with a length prefix. A null
            /// assigned through the setter is also left out when writing, so a reader gets the
            /// constructor's empty string back instead.
            /// </summary>
            [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name="icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string icon
            {
                get { return _icon; }
                set { _icon = value; }
            }

            [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name="name", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string name
            {
                get { return _name; }
                set { _name = value; }
            }

            /// <summary>
            /// The id field takes the last tag, 38, after icon and name. New members should use
            /// unused numbers above 38 rather than reuse any existing tag.
            /// </summary>
            [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(0)]
            public int id
            {
                get { return _id; }
                set { _id = value; }
            }
        }

        /// <summary>
        /// These two fields have no initializer but still start at 0 as int fields. Because their
        /// members are marked required, 0 is written explicitly instead of being omitted.
        /// </summary>
        private int _enemyID;
        private int _battleType;
        private int _cellId = 0;
        private int _mapType = 0;
        /// <summary>
        /// Both nested blocks start as null. A null block is not written, so a receiver that finds
        /// the field absent keeps null and must check for it before reading stats.
        /// </summary>
        private rennotia.C2GS_BattleNew_Req.NewBattleBaseData _selfBaseData = null;
        private rennotia.C2GS_BattleNew_Req.NewBattleBaseData _enemyBaseData = null;

        /// <summary>
        /// IsRequired = true makes protobuf-net write enemyID on every serialization, even when it
        /// is 0. Tags 1 and 2 are the only fields of this message always present on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="enemyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int enemyID
        {
            get { return _enemyID; }
            set { _enemyID = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleType
        {
            get { return _battleType; }
            set { _battleType = value; }
        }

        /// <summary>
        /// cellId and mapType are optional with default 0. Leaving either at 0 omits it, and the
        /// reader then sees 0 again, so 0 cannot be told apart from "not sent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int cellId
        {
            get { return _cellId; }
            set { _cellId = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int mapType
        {
            get { return _mapType; }
            set { _mapType = value; }
        }

        /// <summary>
        /// A nested message encoded with DataFormat.Default is written as a length-prefixed
        /// sub-message under tag 5. Assigning the same NewBattleBaseData instance to both
        /// selfBaseData and enemyBaseData writes its contents twice, once under tag 5 and once
        /// under tag 6.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="selfBaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public rennotia.C2GS_BattleNew_Req.NewBattleBaseData selfBaseData
        {
            get { return _selfBaseData; }
            set { _selfBaseData = value; }
        }

        /// <summary>
        /// enemyBaseData uses tag 6. Together with enemyID at tag 1, this message carries both an
        /// id and an optional stat block for the enemy side.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="enemyBaseData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public rennotia.C2GS_BattleNew_Req.NewBattleBaseData enemyBaseData
        {
            get { return _enemyBaseData; }
            set { _enemyBaseData = value; }
        }
    }

    /// <summary>
    /// Two required ids and one optional int. A message with mapType left at 0 encodes only tags 1
    /// and 2.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="C2GS_Battle_Level_Success_Req")]
    public class C2GS_Battle_Level_Success_Req
    {
        /// <summary>
        /// The required pair buildingId and mapId has no initializers. Both start at 0 and are
        /// always written, so an unset id goes out as an explicit 0 rather than being missing.
        /// </summary>
        private int _buildingId;
        private int _mapId;
        private int _mapType = 0;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="mapId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mapId
        {
            get { return _mapId; }
            set { _mapId = value; }
        }

        /// <summary>
        /// This mapType uses tag 3 here, whereas C2GS_BattleNew_Req uses tag 4 for its mapType. Tag
        /// numbers apply only within their own message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(0)]
        public int mapType
        {
            get { return _mapType; }
            set { _mapType = value; }
        }
    }

    /// <summary>
    /// Carries one required battleLogID. Its field layout matches C2GS_Battle_Log_View_Req exactly,
    /// so the bytes alone cannot tell the two apart; the message type must be known by other means
    /// before decoding.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="C2GS_Battle_Log_PlayBack_Req")]
    public class C2GS_Battle_Log_PlayBack_Req
    {
        private int _battleLogID;

        /// <summary>
        /// Required, so the id is written even when 0. With TwosComplement, a negative id costs ten
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleLogID
        {
            get { return _battleLogID; }
            set { _battleLogID = value; }
        }
    }

    /// <summary>
    /// Has no members, so an instance serializes to zero bytes. A reader has to know the expected
    /// message type by other means before decoding.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="C2GS_Battle_Log_View_All_Req")]
    public class C2GS_Battle_Log_View_All_Req
    {
    }

    /// <summary>
    /// Carries the same single required field, with the same tag and encoding, as
    /// C2GS_Battle_Log_PlayBack_Req. A change to one layout does not change the other, so update
    /// both deliberately if they are meant to stay matched.
    /// </summary>
    [Serializable]
    [global::ProtoBuf.ProtoContract(Name="C2GS_Battle_Log_View_Req")]
    public class C2GS_Battle_Log_View_Req
    {
        private int _battleLogID;

        /// <summary>
        /// Tag 1 and TwosComplement match the playback request. battleLogID is always written, and
        /// an unset id goes out as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleLogID
        {
            get { return _battleLogID; }
            set { _battleLogID = value; }
        }
    }
}
