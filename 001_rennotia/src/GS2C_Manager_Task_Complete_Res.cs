/*
 * Defines a protobuf-net message tree: a result code and task id, five optional int reward
 * amounts, a repeated list of Reward_Item entries, and an optional WarShip_Info. That WarShip_Info
 * in turn holds an optional WarShip_Basic_Info, an optional WarShip_General and a repeated list of
 * WarShip_Equipment. Serialization walks the tree from the outer message down, writing each nested
 * object as a length-delimited sub-message under its tag. Optional scalars and strings are left
 * out when they equal their declared default, nested objects when null, and lists when empty, so a
 * minimal reply carries only tags 1 and 2.
 */
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Manager_Task_Complete_Res")]
    public class GS2C_Manager_Task_Complete_Res
    {
        public GS2C_Manager_Task_Complete_Res() {}
        
        private int _errorCode;
        /// <summary>
        /// Required like taskId, so both are always written and a decoder always finds tags 1 and
        /// 2, even when their values are zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _taskId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        /// <summary>
        /// Each reward amount starts at zero and declares zero as its default, so protobuf-net
        /// writes it only when nonzero. A receiver cannot tell a zero reward from one that was not
        /// sent.
        /// </summary>
        private int _rewardMoney = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardMoney
        {
            get { return _rewardMoney; }
            set { _rewardMoney = value; }
        }
        private int _rewardExp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardExp
        {
            get { return _rewardExp; }
            set { _rewardExp = value; }
        }
        private int _rewardFeat = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardFeat
        {
            get { return _rewardFeat; }
            set { _rewardFeat = value; }
        }
        private int _rewardTechnology = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardTechnology
        {
            get { return _rewardTechnology; }
            set { _rewardTechnology = value; }
        }
        /// <summary>
        /// Tags 3 to 7 hold the five reward amounts in a fixed order. A new reward field needs a
        /// number not already used, since tags 8 and 9 belong to the item list and the ship info.
        /// </summary>
        private int _rewardContribution = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardContribution
        {
            get { return _rewardContribution; }
            set { _rewardContribution = value; }
        }
        /// <summary>
        /// The readonly, setter-less list is created with the object, so it is never null.
        /// protobuf-net fills it by calling Add on this instance for each tag 8 entry, in wire
        /// order, and writes nothing for an empty list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Reward_Item> _rewardItems = new global::System.Collections.Generic.List<Reward_Item>();
        [global::ProtoBuf.ProtoMember(8, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Reward_Item> rewardItems
        {
            get { return _rewardItems; }
        }
        
        /// <summary>
        /// Null by default and marked DefaultValue(null), so the whole ship subtree is left out
        /// unless a WarShip_Info is assigned. After decoding, reading its members without a null
        /// check throws when it was not sent.
        /// </summary>
        private WarShip_Info _warshipInfo = default(WarShip_Info);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"warshipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WarShip_Info warshipInfo
        {
            get { return _warshipInfo; }
            set { _warshipInfo = value; }
        }

        /// <summary>
        /// A reward entry whose five fields are all optional. An entry with every field at zero
        /// still counts as one list element and encodes as an empty sub-message. Its tag numbers
        /// and types match WarShip_Equipment field for field, so bytes written from one decode as
        /// the other.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Reward_Item")]
        public class Reward_Item
        {
            public Reward_Item() {}
            
            /// <summary>
            /// The same five names appear in GS2C_Manager_Item_Add_Res at tags 2 to 6, all
            /// required. Here they sit at tags 1 to 5 and are optional, so one layout cannot be
            /// decoded as the other.
            /// </summary>
            private int _packType = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int packType
            {
                get { return _packType; }
                set { _packType = value; }
            }
            private int _serialNumber = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int serialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            private int _itemId = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _strengthenLevel = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
            private int _amount = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
        }

        /// <summary>
        /// Holds one ship: an id, a name and a type id as scalars, then two optional sub-messages
        /// and a repeated equipment list. Only members that differ from their defaults are written.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Info")]
        public class WarShip_Info
        {
            public WarShip_Info() {}
            
            /// <summary>
            /// A long stored as a varint, so ids up to 127 take one byte while a negative id takes
            /// ten. Zero is left out like the other optional scalars.
            /// </summary>
            private long _shipId = default(long);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"shipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long shipId
            {
                get { return _shipId; }
                set { _shipId = value; }
            }
            /// <summary>
            /// Starts as the empty string and declares "" as its default. A ship with an empty name
            /// carries no tag 2 and still decodes with shipName as "", not null.
            /// </summary>
            private string _shipName = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"shipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string shipName
            {
                get { return _shipName; }
                set { _shipName = value; }
            }
            private int _typeID = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            
            /// <summary>
            /// Starts null and is left out while null. When assigned, it is written under tag 4 as
            /// its own length-prefixed sub-message.
            /// </summary>
            private WarShip_Basic_Info _WarShipBasicInfo = default(WarShip_Basic_Info);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"WarShipBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public WarShip_Basic_Info WarShipBasicInfo
            {
                get { return _WarShipBasicInfo; }
                set { _WarShipBasicInfo = value; }
            }

            /// <summary>
            /// WarShip_General holds only one optional int. An assigned instance whose
            /// generalListId is zero still writes tag 5 with an empty body, which the decoder turns
            /// into a non-null object.
            /// </summary>
            private WarShip_General _warshipGeneral = default(WarShip_General);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warshipGeneral", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public WarShip_General warshipGeneral
            {
                get { return _warshipGeneral; }
                set { _warshipGeneral = value; }
            }
            /// <summary>
            /// Uses the same readonly-list pattern as rewardItems: never null, filled by Add during
            /// decoding, and absent from the wire when empty.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WarShip_Equipment> _warShipEquipment = new global::System.Collections.Generic.List<WarShip_Equipment>();
            [global::ProtoBuf.ProtoMember(6, Name=@"warShipEquipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WarShip_Equipment> warShipEquipment
            {
                get { return _warShipEquipment; }
            }

            /// <summary>
            /// Tag 7 comes after the list at tag 6. protobuf-net matches fields by number, so the
            /// order of members in the source does not change what is decoded.
            /// </summary>
            private int _logicId = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int logicId
            {
                get { return _logicId; }
                set { _logicId = value; }
            }
        }

        /// <summary>
        /// Eleven optional int stats, each skipped on the wire when zero. If the sender assigned
        /// this object with every stat at zero, the empty sub-message is still written, and the
        /// receiver gets a non-null object.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Basic_Info")]
        public class WarShip_Basic_Info
        {
            public WarShip_Basic_Info() {}
            
            /// <summary>
            /// TwosComplement keeps each stat a plain varint, so small positive values stay short:
            /// 100 takes one byte, 1000 takes two, and any negative value takes ten.
            /// </summary>
            private int _Sea_Attack = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Sea_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Sea_Attack
            {
                get { return _Sea_Attack; }
                set { _Sea_Attack = value; }
            }
            private int _Submarine_Attack = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Submarine_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Submarine_Attack
            {
                get { return _Submarine_Attack; }
                set { _Submarine_Attack = value; }
            }
            private int _Skill_Attack = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Skill_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Skill_Attack
            {
                get { return _Skill_Attack; }
                set { _Skill_Attack = value; }
            }
            private int _defense = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int defense
            {
                get { return _defense; }
                set { _defense = value; }
            }
            /// <summary>
            /// life and maxLife at tags 5 and 11 are separate fields. Nothing here keeps life at or
            /// below maxLife, so any such limit rests with the code that fills them.
            /// </summary>
            private int _life = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int life
            {
                get { return _life; }
                set { _life = value; }
            }
            private int _hitRate = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hitRate
            {
                get { return _hitRate; }
                set { _hitRate = value; }
            }
            private int _critRate = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int critRate
            {
                get { return _critRate; }
                set { _critRate = value; }
            }
            private int _dodgeRate = default(int);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int dodgeRate
            {
                get { return _dodgeRate; }
                set { _dodgeRate = value; }
            }
            private int _ton = default(int);
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ton", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ton
            {
                get { return _ton; }
                set { _ton = value; }
            }
            /// <summary>
            /// Zero is both the default and what an unsent skillId decodes to, so an id of zero
            /// cannot be told apart from no value.
            /// </summary>
            private int _skillId = default(int);
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int skillId
            {
                get { return _skillId; }
                set { _skillId = value; }
            }
            private int _maxLife = default(int);
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int maxLife
            {
                get { return _maxLife; }
                set { _maxLife = value; }
            }
        }

        /// <summary>
        /// Carries the same five optional fields under tags 1 to 5 as Reward_Item. Each entry in
        /// WarShip_Info's list is written as one repeated tag 6 element.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Equipment")]
        public class WarShip_Equipment
        {
            public WarShip_Equipment() {}
            
            private int _packType = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int packType
            {
                get { return _packType; }
                set { _packType = value; }
            }
            private int _serialNumber = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int serialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            private int _itemId = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _strengthenLevel = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
            private int _amount = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
        }

        /// <summary>
        /// Its only member is an optional int, so a zero generalListId and an absent one decode
        /// alike. Whether a WarShip_General was sent at all shows only in warshipGeneral being
        /// non-null.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_General")]
        public class WarShip_General
        {
            public WarShip_General() {}
            
            private int _generalListId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int generalListId
            {
                get { return _generalListId; }
                set { _generalListId = value; }
            }
        }

    }
}
