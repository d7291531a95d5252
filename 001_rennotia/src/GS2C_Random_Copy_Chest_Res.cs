/*
 * Defines the protobuf-net response a server sends for a random copy chest, as a plain data
 * contract. The FallGroupTreasureType enum field records the kind of outcome, with a separate
 * integer value and a set of optional reward counters beside it. Two lists follow: item entries
 * whose five fields are all required, and warship entries pairing a 64-bit id with a current life
 * value. Senders set properties and Add to the get-only lists; protobuf-net maps everything by tag
 * number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.ComponentModel;

namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Random_Copy_Chest_Res")]
    public class GS2C_Random_Copy_Chest_Res
    {
        /// <summary>
        /// Required, so tag 1 is written even when the code is 0.
        /// </summary>
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The initializer is Nothing (1), not default(enum) which would be 0 and is not a member.
        /// Because DefaultValue is also Nothing, a Nothing value is not written, and an absent tag
        /// 2 leaves Nothing on read.
        /// </summary>
        private GS2C_Random_Copy_Chest_Res.FallGroupTreasureType _fallGroupTreasureType = GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing;
        /// <summary>
        /// The enum travels as the varint of its ProtoEnum value, so ExpBuffer goes out as 13 and
        /// RepairShip as 22.
        /// </summary>
        [DefaultValue(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing)]
        [ProtoMember(2, IsRequired = false, Name = @"fallGroupTreasureType", DataFormat = DataFormat.TwosComplement)]
        public GS2C_Random_Copy_Chest_Res.FallGroupTreasureType fallGroupTreasureType
        {
            get { return _fallGroupTreasureType; }
            set { _fallGroupTreasureType = value; }
        }
        /// <summary>
        /// A plain int with no link to fallGroupTreasureType in this class; 0 is omitted.
        /// </summary>
        private int _fallGroupTreasureValue = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"fallGroupTreasureValue", DataFormat = DataFormat.TwosComplement)]
        public int fallGroupTreasureValue
        {
            get { return _fallGroupTreasureValue; }
            set { _fallGroupTreasureValue = value; }
        }
        private int _money = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(4, IsRequired = false, Name = @"money", DataFormat = DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _ingot = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(5, IsRequired = false, Name = @"ingot", DataFormat = DataFormat.TwosComplement)]
        public int ingot
        {
            get { return _ingot; }
            set { _ingot = value; }
        }
        private int _exp = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(6, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _seaId = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(7, IsRequired = false, Name = @"seaId", DataFormat = DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
        private int _contribution = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(8, IsRequired = false, Name = @"contribution", DataFormat = DataFormat.TwosComplement)]
        public int contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }
        private int _feat = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(9, IsRequired = false, Name = @"feat", DataFormat = DataFormat.TwosComplement)]
        public int feat
        {
            get { return _feat; }
            set { _feat = value; }
        }
        private int _oil = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(10, IsRequired = false, Name = @"oil", DataFormat = DataFormat.TwosComplement)]
        public int oil
        {
            get { return _oil; }
            set { _oil = value; }
        }
        /// <summary>
        /// The wire name has a capital T unlike technology in the raid message; only tag 11 matters
        /// on the wire, but names matter to schema output.
        /// </summary>
        private int _Technology = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(11, IsRequired = false, Name = @"Technology", DataFormat = DataFormat.TwosComplement)]
        public int Technology
        {
            get { return _Technology; }
            set { _Technology = value; }
        }
        /// <summary>
        /// Get-only list filled by Add; decoded elements are appended, and an empty list writes no
        /// tag 12 entries.
        /// </summary>
        private readonly List<GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> _generalPackUseItemRes = new List<GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes>();
        [ProtoMember(12, Name = @"generalPackUseItemRes", DataFormat = DataFormat.Default)]
        public List<GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> generalPackUseItemRes
        {
            get { return _generalPackUseItemRes; }
        }

        /// <summary>
        /// Same append behaviour; each element becomes its own tag 13 sub-message.
        /// </summary>
        private readonly List<GS2C_Random_Copy_Chest_Res.RoleWarShip> _roleWarShip = new List<GS2C_Random_Copy_Chest_Res.RoleWarShip>();
        [ProtoMember(13, Name = @"roleWarShip", DataFormat = DataFormat.Default)]
        public List<GS2C_Random_Copy_Chest_Res.RoleWarShip> roleWarShip
        {
            get { return _roleWarShip; }
        }

        /// <summary>
        /// All five fields are required, so each item always carries all five tags even when values
        /// are 0, unlike the optional fields of ItemInfo in the raid stop message.
        /// </summary>
        [Serializable, ProtoContract(Name = @"GeneralPackUseItemRes")]
        public class GeneralPackUseItemRes
        {
            private int _packType;
            [ProtoMember(1, IsRequired = true, Name = @"packType", DataFormat = DataFormat.TwosComplement)]
            public int packType
            {
                get { return _packType; }
                set { _packType = value; }
            }
            private int _serialNumber;
            [ProtoMember(2, IsRequired = true, Name = @"serialNumber", DataFormat = DataFormat.TwosComplement)]
            public int serialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            private int _itemId;
            [ProtoMember(3, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _strengthenLevel;
            [ProtoMember(4, IsRequired = true, Name = @"strengthenLevel", DataFormat = DataFormat.TwosComplement)]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
            private int _amount;
            [ProtoMember(5, IsRequired = true, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
        }

        [Serializable, ProtoContract(Name = @"RoleWarShip")]
        public class RoleWarShip
        {
            /// <summary>
            /// A 64-bit varint; both fields of this entry are required and always written.
            /// </summary>
            private long _roleWarShipId;
            [ProtoMember(1, IsRequired = true, Name = @"roleWarShipId", DataFormat = DataFormat.TwosComplement)]
            public long roleWarShipId
            {
                get { return _roleWarShipId; }
                set { _roleWarShipId = value; }
            }
            private int _roleCurrentLife;
            [ProtoMember(2, IsRequired = true, Name = @"roleCurrentLife", DataFormat = DataFormat.TwosComplement)]
            public int roleCurrentLife
            {
                get { return _roleCurrentLife; }
                set { _roleCurrentLife = value; }
            }
        }

        /// <summary>
        /// Only the listed values are members and 0 is not one of them; changing a Value changes
        /// what goes on the wire for that member and breaks agreement with the other side.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name = @"FallGroupTreasureType")]
        public enum FallGroupTreasureType
        {
            [ProtoBuf.ProtoEnum(Name = @"Nothing", Value = 1)]
            Nothing = 1,
            [ProtoBuf.ProtoEnum(Name = @"FallGroup", Value = 2)]
            FallGroup = 2,
            [ProtoBuf.ProtoEnum(Name = @"Repair", Value = 3)]
            Repair = 3,
            [ProtoBuf.ProtoEnum(Name = @"Mines", Value = 4)]
            Mines = 4,
            [ProtoBuf.ProtoEnum(Name = @"MoneyBuffer", Value = 11)]
            MoneyBuffer = 11,
            [ProtoBuf.ProtoEnum(Name = @"FeatBuffer", Value = 12)]
            FeatBuffer = 12,
            [ProtoBuf.ProtoEnum(Name = @"ExpBuffer", Value = 13)]
            ExpBuffer = 13,
            [ProtoBuf.ProtoEnum(Name = @"CodeBreaking", Value = 21)]
            CodeBreaking = 21,
            [ProtoBuf.ProtoEnum(Name = @"RepairShip", Value = 22)]
            RepairShip = 22
        }
    }
}
