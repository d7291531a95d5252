/*
 * Defines protobuf-net message types: one for a formation slot's buff, and one for a general that
 * nests sub-messages for base data, degree, combat stats, skills, culture modifiers and pharmacy
 * counters, plus two item lists. Every type holds only fields behind get/set pairs with no logic,
 * so all behaviour comes from the ProtoBuf attributes. Each property is matched on the wire by its
 * ProtoMember tag, not by its name or its declaration order. Members marked IsRequired = true are
 * written even at their zero value. Optional members with a DefaultValue are skipped when they
 * hold that value, and they keep their field initializer when absent on read. Role_General owns
 * its parts through nullable references and its lists through read-only fields, so callers fill
 * the lists in place rather than replacing them.
 */
using System;

namespace rennotia
{
    /// <summary>
    /// 家将表格辅助类
    /// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_Formation_Point")]
	public class Role_Formation_Point
	{
		/// <summary>
		/// Required under tag 1, so the slot id is written even when it is 0. The [Serializable]
		/// mark on the class also allows .NET runtime serialization, which works on these private
		/// fields rather than on the properties.
		/// </summary>
		private int _roleFormationPointId;
		/// <summary>
		/// bufferId and bufferValue are both required ints, so a slot with no buff still sends 0
		/// for each. The code keeps no separate flag, so a buff id of 0 and one never set look the
		/// same to a reader.
		/// </summary>
		private int _bufferId;
		/// <summary>
		/// Declared before _bufferType but bound to tag 4, while bufferType uses tag 3. Only the
		/// ProtoMember numbers fix wire identity, so reordering these fields is harmless, but
		/// renumbering a tag breaks data already written.
		/// </summary>
		private int _bufferValue;
		/// <summary>
		/// Initialized to "" to match its DefaultValue(""). An empty type is left off the wire, and
		/// when tag 3 is absent on read the initializer leaves "" rather than null. A null set
		/// through the setter is also not written, so the reader again sees "".
		/// </summary>
		private string _bufferType = "";


		/// <summary>
		/// 角色阵法卡牌栏位ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleFormationPointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleFormationPointId
		{
			get { return _roleFormationPointId; }
			// Stores any int unchanged with no range check. With TwosComplement the value is a
			// plain varint, so a negative id costs ten bytes on the wire.
			set { _roleFormationPointId = value; }
		}


		/// <summary>
		/// 玩家改变阵型的增益效果，没有则为空
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bufferId
		{
			get { return _bufferId; }
			set { _bufferId = value; }
		}


		/// <summary>
		/// 玩家改变阵型的增益效果，没有则为空
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bufferType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string bufferType
		{
			get { return _bufferType; }
			set { _bufferType = value; }
		}


		/// <summary>
		/// 玩家改变阵型的增益效果，没有则为空
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bufferValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bufferValue
		{
			get { return _bufferValue; }
			// Plain store. Because the member is required, a value of 0 is still sent as tag 4.
			set { _bufferValue = value; }
		}
	}

    /// <summary>
    /// 玩家家将列表
    /// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_General")]
	public class Role_General
	{
		/// <summary>
		/// Written as a 64-bit varint under tag 1. Because it is required, a freshly constructed
		/// general serializes with id 0.
		/// </summary>
		private long _generalListId;
		/// <summary>
		/// Base, degree, property, skill, culture and pharmacy parts all start null and carry
		/// DefaultValue(null). A null part is not written, and a reader that finds no such tag
		/// leaves the part null, so consumers must null-check each of these six before use.
		/// </summary>
		private Role_General_Base _roleGeneralBase = null;
		private Role_General_Degree _roleGeneralDegree = null;
		private Role_General_Property _roleGeneralProperty = null;
		private Role_General_Skill _roleGeneralSkill = null;
		/// <summary>
		/// Readonly and created here, so the list is never null and cannot be swapped. Because the
		/// property has no setter, protobuf-net adds decoded tag 6 entries into this existing
		/// instance. Merging a second payload into the same object therefore appends to the current
		/// items.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _roleGeneralEquipmentList = new global::System.Collections.Generic.List<Item_Pack>();
		/// <summary>
		/// Same pattern as the equipment list but under tag 7. Both lists share one element type,
		/// so only the tag separates equipment entries from army-soul entries on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _roleGeneralArmySoulList = new global::System.Collections.Generic.List<Item_Pack>();
		/// <summary>
		/// Tag 8 part. Like the other nested parts it stays null until assigned, and it is not
		/// written while null.
		/// </summary>
		private Role_General_Culture _roleGeneralCulture = null;
		private Role_General_Pharmacy _roleGeneralPharmacy = null;
		/// <summary>
		/// Optional string under tag 10 whose format is left entirely to callers. "" is both its
		/// initializer and its DefaultValue, so an empty record is omitted and reads back as ""
		/// rather than null.
		/// </summary>
		private string _usedPotionNumList = "";
		/// <summary>
		/// DefaultValue(default(int)) is 0, so a zero total is not sent. Because the initializer is
		/// also 0, a reader cannot tell an explicit 0 from an absent tag 11.
		/// </summary>
		private int _armySoulPoint = (int)0;



		/// <summary>
		/// 家将在数据库中存储的唯一ID
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long generalListId
		{
			get { return _generalListId; }
			set { _generalListId = value; }
		}

		/// <summary>
		/// 家将的基础数据
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGeneralBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_General_Base roleGeneralBase
		{
			get { return _roleGeneralBase; }
			// Replaces the whole base part. Assigning null drops tag 2 from the next
			// serialization.
			set { _roleGeneralBase = value; }
		}

		/// <summary>
		/// 家将的等级
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGeneralDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_General_Degree roleGeneralDegree
		{
			get { return _roleGeneralDegree; }
			set { _roleGeneralDegree = value; }
		}

		/// <summary>
		/// 家将的属性（与IOS client中对应，每项设为0表示该项无属性信息）
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleGeneralProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_General_Property roleGeneralProperty
		{
			get { return _roleGeneralProperty; }
			// Assigning a new Role_General_Property starts every stat at -1, except the ones the
			// caller sets afterwards.
			set { _roleGeneralProperty = value; }
		}

		/// <summary>
		/// 家将的技能
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleGeneralSkill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_General_Skill roleGeneralSkill
		{
			get { return _roleGeneralSkill; }
			set { _roleGeneralSkill = value; }
		}

		/// <summary>
		/// 家将的装备列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, Name=@"roleGeneralEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleGeneralEquipmentList
		{
			// Returns the same list instance on every call, so adding or removing items directly
			// changes what this general serializes.
			get { return _roleGeneralEquipmentList; }
		}

		/// <summary>
		/// 家将的兵魂列表
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"roleGeneralArmySoulList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleGeneralArmySoulList
		{
			// Same shared-instance behaviour as the equipment list. There is no setter, so
			// clearing the list is the only way to empty it.
			get { return _roleGeneralArmySoulList; }
		}

		/// <summary>
		/// 家将的内政属性
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleGeneralCulture", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_General_Culture roleGeneralCulture
		{
			get { return _roleGeneralCulture; }
			set { _roleGeneralCulture = value; }
		}

		/// <summary>
		/// 家将的药品情报
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleGeneralPharmacy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_General_Pharmacy roleGeneralPharmacy
		{
			get { return _roleGeneralPharmacy; }
			// A new Role_General_Pharmacy has all eighteen counters at 0. All of them are still
			// written, because each one is required.
			set { _roleGeneralPharmacy = value; }
		}

		/// <summary>
		/// 玩家已经不再使用的药品数量记录
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"usedPotionNumList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string usedPotionNumList
		{
			get { return _usedPotionNumList; }
			// Setting either "" or null removes tag 10 from the output.
			set { _usedPotionNumList = value; }
		}

		/// <summary>
		/// 玩家本周每个家将使用过的兵魂总价值
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"armySoulPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int armySoulPoint
		{
			get { return _armySoulPoint; }
			// Any value other than 0 is sent. A negative total is encoded as a ten-byte
			// two's-complement varint.
			set { _armySoulPoint = value; }
		}
        
        /// <summary>
        /// 家将基础属性辅助类
        /// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_General_Base")]
		public class Role_General_Base
		{
			/// <summary>
			/// Serialized as Role_General's tag 2. generalId, isAdmiral and profession are
			/// required, so they are written even at 0 or false.
			/// </summary>
			private int _generalId;
			/// <summary>
			/// A bool with DataFormat.Default goes on the wire as a varint 0 or 1. Because it is
			/// required, false is written too.
			/// </summary>
			private bool _isAdmiral;
			private int _profession;
			/// <summary>
			/// Name and avatar both use "" as initializer and DefaultValue. Empty strings are
			/// omitted, and deserialization leaves "" when tags 4 or 5 are absent.
			/// </summary>
			private string _admiralName = "";
			private string _admiralAvatar = "";


			/// <summary>
			/// 家将的模板ID
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalId
			{
				get { return _generalId; }
				set { _generalId = value; }
			}

			/// <summary>
			/// 是否为主将（主将没有模板ID，名字也是玩家自己起的）
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAdmiral", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isAdmiral
			{
				get { return _isAdmiral; }
				set { _isAdmiral = value; }
			}

			/// <summary>
			/// 家将所属的职业
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"profession", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int profession
			{
				// Stored as a bare int. The code defines no mapping or range for profession
				// values.
				get { return _profession; }
				set { _profession = value; }
			}

			/// <summary>
			/// 家将名字
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string admiralName
			{
				get { return _admiralName; }
				set { _admiralName = value; }
			}

			/// <summary>
			/// 主将头像
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string admiralAvatar
			{
				get { return _admiralAvatar; }
				set { _admiralAvatar = value; }
			}
		}
        
        /// <summary>
        /// 家将阶级辅助类
        /// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_General_Degree")]
		public class Role_General_Degree
		{
			/// <summary>
			/// All three degree values are required under tags 1 to 3, so a zero degree or
			/// experience still appears on the wire. Nothing here compares generalExp with
			/// nextLevelExp or advances generalDegree, so callers must keep them consistent.
			/// </summary>
			private int _generalDegree;
			private int _generalExp;
			private int _nextLevelExp;


			/// <summary>
			/// 家将的当前阶
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalDegree
			{
				get { return _generalDegree; }
				set { _generalDegree = value; }
			}

			/// <summary>
			/// 家将的经验
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"generalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalExp
			{
				get { return _generalExp; }
				// No check against nextLevelExp. A value above it is stored and sent as is.
				set { _generalExp = value; }
			}

			/// <summary>
			/// 升级到亲求所需的经验
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int nextLevelExp
			{
				get { return _nextLevelExp; }
				set { _nextLevelExp = value; }
			}
		}
        
        /// <summary>
        /// 家将属性辅助类
        /// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_General_Property")]
		public class Role_General_Property
		{
			/// <summary>
			/// Every stat starts at -1 and declares DefaultValue(-1), so -1 serves as the not-set
			/// marker. A stat left at -1 is not written, an absent tag keeps -1 on read, and a real
			/// 0 is written normally. For example, a property with only maxLife = 500 sends just
			/// tag 7, and every other getter on the receiving side returns -1.
			/// </summary>
			private int _maxSeaAttack = (int)-1;
			private int _minSeaAttack = (int)-1;
			private int _maxSubmarineAttack = (int)-1;
			private int _minSubmarineAttack = (int)-1;
			private int _warShipDefense = (int)-1;
			private int _skillAddition = (int)-1;
			private int _maxLife = (int)-1;
			private int _range = (int)-1;
			/// <summary>
			/// Tags jump from 8 to 21 here, and this class uses no tag from 9 to 20. Only the
			/// attribute number, not this field order, binds each stat.
			/// </summary>
			private int _generalChivalrous = (int)-1;
			private int _generalCommand = (int)-1;
            private int _generalIntelligence = (int)-1;
            /// <summary>
            /// The four power values continue at tags 24 to 27 under the same -1 default rule as
            /// the stats above.
            /// </summary>
            private int _powerInitial = (int)-1;
            private int _powerTimeUp = (int)-1;
            private int _powerAttackedUp = (int)-1;
            private int _powerAttackUp = (int)-1;


			/// <summary>
			/// 最大海面攻击
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int maxSeaAttack
			{
				get { return _maxSeaAttack; }
				// No range check. Setting -1 makes the stat vanish from the wire, while any other
				// negative number is sent as a ten-byte varint.
				set { _maxSeaAttack = value; }
			}

			/// <summary>
			/// 最小海面攻击
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int minSeaAttack
			{
				get { return _minSeaAttack; }
				set { _minSeaAttack = value; }
			}

			/// <summary>
			/// 最大潜水攻击
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int maxSubmarineAttack
			{
				get { return _maxSubmarineAttack; }
				set { _maxSubmarineAttack = value; }
			}

			/// <summary>
			/// 最小潜水攻击
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int minSubmarineAttack
			{
				get { return _minSubmarineAttack; }
				set { _minSubmarineAttack = value; }
			}

			/// <summary>
			/// 攻防
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int warShipDefense
			{
				get { return _warShipDefense; }
				set { _warShipDefense = value; }
			}

			/// <summary>
			/// 技能加成
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int skillAddition
			{
				get { return _skillAddition; }
				set { _skillAddition = value; }
			}

			/// <summary>
			/// 承受伤害
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int maxLife
			{
				get { return _maxLife; }
				set { _maxLife = value; }
			}

			/// <summary>
			/// 射程
			/// </summary>
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int range
			{
				get { return _range; }
				set { _range = value; }
			}

			/// <summary>
			/// 武力
			/// </summary>
			[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"generalChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int generalChivalrous
			{
				get { return _generalChivalrous; }
				set { _generalChivalrous = value; }
			}

			/// <summary>
			/// 统率
			/// </summary>
			[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"generalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int generalCommand
			{
				get { return _generalCommand; }
				set { _generalCommand = value; }
			}

			/// <summary>
			/// 智力
			/// </summary>
			[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"generalIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
			public int generalIntelligence
			{
				get { return _generalIntelligence; }
				set { _generalIntelligence = value; }
			}

            /// <summary>
            /// 初始怒气
            /// </summary>
            [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name = @"powerInitial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
            public int powerInitial
            {
                get { return _powerInitial; }
                set { _powerInitial = value; }
            }

            /// <summary>
            /// 怒气成长值
            /// </summary>
            [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name = @"powerTimeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
            public int powerTimeUp
            {
                get { return _powerTimeUp; }
                set { _powerTimeUp = value; }
            }

            /// <summary>
            /// 受击怒气
            /// </summary>
            [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name = @"powerAttackedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
            public int powerAttackedUp
            {
                get { return _powerAttackedUp; }
                set { _powerAttackedUp = value; }
            }

            /// <summary>
            /// 攻击怒气
            /// </summary>
            [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name = @"powerAttackUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(-1)]
            public int powerAttackUp
            {
                get { return _powerAttackUp; }
                set { _powerAttackUp = value; }
            }
		}

        /// <summary>
        /// 家将技能辅助类
        /// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_General_Skill")]
		public class Role_General_Skill
		{
			/// <summary>
			/// Readonly and created inline, so skillIds is never null. Tag 1 writes each id as its
			/// own varint field, since IsPacked is not set, and duplicates and order are kept as
			/// given.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _skillIds = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(1, Name=@"skillIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> skillIds
			{
				// Getter only, so callers add, remove or clear ids on this one instance rather
				// than assigning a new list.
				get { return _skillIds; }
			}
		}
        
        /// <summary>
        /// 家将内政属性辅助类
        /// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_General_Culture")]
		public class Role_General_Culture
		{
			/// <summary>
			/// All seven culture values are required, so each is written even at 0. Base and temp
			/// modifiers are stored separately, and nothing in this class adds them together.
			/// </summary>
			private int _cultureNum;
			private int _baseCommandMod;
			private int _baseIntelligenceMod;
			private int _baseChivalrousMod;
			/// <summary>
			/// The temp modifiers use tags 5 to 7 in the same command, intelligence, chivalrous
			/// order as the base modifiers at tags 2 to 4. Subtracting 3 from a temp tag gives its
			/// base tag, so tempIntelligenceMod at 6 pairs with baseIntelligenceMod at 3.
			/// </summary>
			private int _tempCommandMod;
			private int _tempIntelligenceMod;
			private int _tempChivalrousMod;


			/// <summary>
			/// 该家将拥有的内政位数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cultureNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int cultureNum
			{
				get { return _cultureNum; }
				set { _cultureNum = value; }
			}

			/// <summary>
			/// 基础内政能力修正值：统率
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"baseCommandMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int baseCommandMod
			{
				get { return _baseCommandMod; }
				set { _baseCommandMod = value; }
			}

			/// <summary>
			/// 基础内政能力修正值：智力
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"baseIntelligenceMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int baseIntelligenceMod
			{
				get { return _baseIntelligenceMod; }
				set { _baseIntelligenceMod = value; }
			}

			/// <summary>
			/// 基础内政能力修正值：武力
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"baseChivalrousMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int baseChivalrousMod
			{
				get { return _baseChivalrousMod; }
				set { _baseChivalrousMod = value; }
			}

			/// <summary>
			/// 该层级内政能力加成值：统率
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"tempCommandMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int tempCommandMod
			{
				get { return _tempCommandMod; }
				set { _tempCommandMod = value; }
			}

			/// <summary>
			/// 该层级内政能力加成值：智力
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"tempIntelligenceMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int tempIntelligenceMod
			{
				get { return _tempIntelligenceMod; }
				set { _tempIntelligenceMod = value; }
			}

			/// <summary>
			/// 该层级内政能力加成值：武力
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"tempChivalrousMod", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int tempChivalrousMod
			{
				get { return _tempChivalrousMod; }
				set { _tempChivalrousMod = value; }
			}
		}
        
        /// <summary>
        /// 家将药剂情报辅助类
        /// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Role_General_Pharmacy")]
		public class Role_General_Pharmacy
		{
			/// <summary>
			/// Eighteen required counters grouped by stat, with tags in blocks of ten: command uses
			/// 1 to 6, intelligence 11 to 16 and chivalrous 21 to 26. The digit in each name
			/// matches the tag's last digit, so pharmacyIntelligence3Num is tag 13 and
			/// pharmacyChivalrous5Num is tag 25.
			/// </summary>
			private int _pharmacyCommand1Num;
			private int _pharmacyCommand2Num;
			private int _pharmacyCommand3Num;
			private int _pharmacyCommand4Num;
			private int _pharmacyCommand5Num;
			private int _pharmacyCommand6Num;
			/// <summary>
			/// The intelligence block starts at tag 11, and this class leaves tags 7 to 10 and 17
			/// to 20 free.
			/// </summary>
			private int _pharmacyIntelligence1Num;
			private int _pharmacyIntelligence2Num;
			private int _pharmacyIntelligence3Num;
			private int _pharmacyIntelligence4Num;
			private int _pharmacyIntelligence5Num;
			private int _pharmacyIntelligence6Num;
			private int _pharmacyChivalrous1Num;
			private int _pharmacyChivalrous2Num;
			private int _pharmacyChivalrous3Num;
			private int _pharmacyChivalrous4Num;
			private int _pharmacyChivalrous5Num;
			/// <summary>
			/// Because every counter is required, a non-null pharmacy part writes all eighteen
			/// fields even when they are 0, each as a tag followed by a varint.
			/// </summary>
			private int _pharmacyChivalrous6Num;


			/// <summary>
			/// 统率提升11级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pharmacyCommand1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyCommand1Num
			{
				get { return _pharmacyCommand1Num; }
				// Plain store with no bounds check. The same holds for every counter setter in
				// this class.
				set { _pharmacyCommand1Num = value; }
			}

			/// <summary>
			/// 统率提升12级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pharmacyCommand2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyCommand2Num
			{
				get { return _pharmacyCommand2Num; }
				set { _pharmacyCommand2Num = value; }
			}

			/// <summary>
			/// 统率提升13级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pharmacyCommand3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyCommand3Num
			{
				get { return _pharmacyCommand3Num; }
				set { _pharmacyCommand3Num = value; }
			}

			/// <summary>
			/// 统率提升14级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"pharmacyCommand4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyCommand4Num
			{
				get { return _pharmacyCommand4Num; }
				set { _pharmacyCommand4Num = value; }
			}

			/// <summary>
			/// 统率提升15级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"pharmacyCommand5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyCommand5Num
			{
				get { return _pharmacyCommand5Num; }
				set { _pharmacyCommand5Num = value; }
			}

			/// <summary>
			/// 统率提升16级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"pharmacyCommand6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyCommand6Num
			{
				get { return _pharmacyCommand6Num; }
				set { _pharmacyCommand6Num = value; }
			}

			/// <summary>
			/// 智力提升11级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pharmacyIntelligence1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyIntelligence1Num
			{
				get { return _pharmacyIntelligence1Num; }
				set { _pharmacyIntelligence1Num = value; }
			}

			/// <summary>
			/// 智力提升12级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"pharmacyIntelligence2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyIntelligence2Num
			{
				get { return _pharmacyIntelligence2Num; }
				set { _pharmacyIntelligence2Num = value; }
			}

			/// <summary>
			/// 智力提升13级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"pharmacyIntelligence3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyIntelligence3Num
			{
				get { return _pharmacyIntelligence3Num; }
				set { _pharmacyIntelligence3Num = value; }
			}

			/// <summary>
			/// 智力提升14级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"pharmacyIntelligence4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyIntelligence4Num
			{
				get { return _pharmacyIntelligence4Num; }
				set { _pharmacyIntelligence4Num = value; }
			}

			/// <summary>
			/// 智力提升15级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"pharmacyIntelligence5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyIntelligence5Num
			{
				get { return _pharmacyIntelligence5Num; }
				set { _pharmacyIntelligence5Num = value; }
			}

			/// <summary>
			/// 智力提升16级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"pharmacyIntelligence6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyIntelligence6Num
			{
				get { return _pharmacyIntelligence6Num; }
				set { _pharmacyIntelligence6Num = value; }
			}

			/// <summary>
			/// 武力提升11级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"pharmacyChivalrous1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyChivalrous1Num
			{
				get { return _pharmacyChivalrous1Num; }
				set { _pharmacyChivalrous1Num = value; }
			}

			/// <summary>
			/// 武力提升12级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"pharmacyChivalrous2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyChivalrous2Num
			{
				get { return _pharmacyChivalrous2Num; }
				set { _pharmacyChivalrous2Num = value; }
			}

			/// <summary>
			/// 武力提升13级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"pharmacyChivalrous3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyChivalrous3Num
			{
				get { return _pharmacyChivalrous3Num; }
				set { _pharmacyChivalrous3Num = value; }
			}

			/// <summary>
			/// 武力提升14级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"pharmacyChivalrous4Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyChivalrous4Num
			{
				get { return _pharmacyChivalrous4Num; }
				set { _pharmacyChivalrous4Num = value; }
			}

			/// <summary>
			/// 武力提升15级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"pharmacyChivalrous5Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyChivalrous5Num
			{
				get { return _pharmacyChivalrous5Num; }
				set { _pharmacyChivalrous5Num = value; }
			}

			/// <summary>
			/// 武力提升16级药品误用数量
			/// </summary>
			[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"pharmacyChivalrous6Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int pharmacyChivalrous6Num
			{
				get { return _pharmacyChivalrous6Num; }
				set { _pharmacyChivalrous6Num = value; }
			}
		}
	}
}
