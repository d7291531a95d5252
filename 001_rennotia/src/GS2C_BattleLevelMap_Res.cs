/*
 * Declares protobuf-net contracts for battle replies. The first is a level-map reply that lists
 * cells, each carrying a list of position numbers. The second is a battle reply that carries a
 * step-by-step log plus final hp and mp values for both sides. Each BattleStepInfo step holds
 * several lists of PassiveSkillInfo records, so that one type serves passive records for either
 * side and active skill records for attacker and defender. The classes hold only data. The
 * serializer walks them by tag, writing nested objects as length-delimited sub-messages and lists
 * as repeated tags in list order.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	/// <summary>
	/// Holds the error code, the map type, the cell list, a tower flag and a building id. Only
	/// errorCode is required; every other scalar is omitted when it equals its default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_BattleLevelMap_Res")]
	public class GS2C_BattleLevelMap_Res
	{
		public GS2C_BattleLevelMap_Res() {}
		
		private int _errorCode;
		/// <summary>
		/// Required with no default, so it is always written, even as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _mapType = (int)0;
		/// <summary>
		/// Tag 2 here, while the battle reply carries its own mapType at tag 6. Tag numbers belong
		/// to each message, so the two never clash.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}
		
		/// <summary>
		/// Getter-only and readonly: the reader appends cells to this existing list, and writers
		/// must Add to it. Cells are written as repeated tag 3 sub-messages and come back in the
		/// order they were sent. An empty list sends nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BattleCellInfo> _battleCellInfo = new global::System.Collections.Generic.List<BattleCellInfo>();
		[global::ProtoBuf.ProtoMember(3, Name=@"battleCellInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BattleCellInfo> battleCellInfo
		{
			get { return _battleCellInfo; }
		}

		private bool _isTowerSuccess = (bool)false;
		/// <summary>
		/// Omitted when false, so a reader cannot tell an unset flag from an explicit false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isTowerSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue((bool)false)]
		public bool isTowerSuccess
		{
			get { return _isTowerSuccess; }
			set { _isTowerSuccess = value; }
		}
		
		private int _currentBuildingId = (int)0;
		/// <summary>
		/// A building id of 0 is the default and is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="currentBuildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int currentBuildingId
		{
			get { return _currentBuildingId; }
			set { _currentBuildingId = value; }
		}
	}
	
		
		/// <summary>
		/// This class and the ones after it are declared at namespace level, since the level-map
		/// reply's closing brace comes before them; their indentation does not make them nested
		/// types.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BattleCellInfo")]
		public class BattleCellInfo
		{
			public BattleCellInfo() {}
			
			private int _cellNum;
			/// <summary>
			/// Required with no DefaultValue, so a cell numbered 0 is still written as tag 1,
			/// unlike the optional ints below, which vanish at 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="cellNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int cellNum
			{
				get { return _cellNum; }
				set { _cellNum = value; }
			}
			
			private bool _isFirstCell = (bool)false;
			/// <summary>
			/// Two independent optional flags, each left off the wire when false; the contract does
			/// not relate them to each other or to the position list.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isFirstCell", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue((bool)false)]
			public bool isFirstCell
			{
				get { return _isFirstCell; }
				set { _isFirstCell = value; }
			}
			
			private bool _isLastCell = (bool)false;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="isLastCell", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue((bool)false)]
			public bool isLastCell
			{
				get { return _isLastCell; }
				set { _isLastCell = value; }
			}
			
			/// <summary>
			/// A repeated int without IsPacked, so each number is written as its own tag 4 varint.
			/// For example, a list of 3 and 7 produces two separate tag 4 fields. An empty list
			/// writes nothing and reads back empty.
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _nextPositions = new global::System.Collections.Generic.List<int>();
			[global::ProtoBuf.ProtoMember(4, Name=@"nextPositions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> nextPositions
			{
				get { return _nextPositions; }
			}
		
			private int _type = (int)0;
			/// <summary>
			/// type, id and isPass all use zero or false as their defaults and are only transmitted
			/// when they differ from them.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			
			private int _id = (int)0;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
			
			private bool _isPass = (bool)false;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="isPass", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue((bool)false)]
			public bool isPass
			{
				get { return _isPass; }
				set { _isPass = value; }
			}
		}

		/// <summary>
		/// The battle reply. The battleInfo steps make up the log, the two BattleBaseInfo objects
		/// describe the sides, and tags 7 to 11 carry closing totals.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_BattleNew_Res")]
		public class GS2C_BattleNew_Res
		{
			public GS2C_BattleNew_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			
			/// <summary>
			/// Steps are repeated tag 2 sub-messages in list order; the reader appends them to this
			/// list, so the order the sender used is the order consumers see.
			/// </summary>
			private readonly global::System.Collections.Generic.List<BattleStepInfo> _battleInfo = new global::System.Collections.Generic.List<BattleStepInfo>();
			[global::ProtoBuf.ProtoMember(2, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<BattleStepInfo> battleInfo
			{
				get { return _battleInfo; }
			}
		
			private BattleBaseInfo _enemyInfo = null;
			/// <summary>
			/// enemyInfo and selfInfo share one type at tags 3 and 4. Either is written only when
			/// non-null and reads back null when absent.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="enemyInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public BattleBaseInfo enemyInfo
			{
				get { return _enemyInfo; }
				set { _enemyInfo = value; }
			}
		
			private BattleBaseInfo _selfInfo = null;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(null)]
			public BattleBaseInfo selfInfo
			{
				get { return _selfInfo; }
				set { _selfInfo = value; }
			}
		
			private int _result;
			/// <summary>
			/// Required, so result is sent even when 0, whereas the optional ints around it are
			/// dropped at 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name="result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int result
			{
				get { return _result; }
				set { _result = value; }
			}
			
			private int _mapType = (int)0;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int mapType
			{
				get { return _mapType; }
				set { _mapType = value; }
			}
			
			private int _finalSelfhp = (int)0;
			/// <summary>
			/// The four final hp and mp values sit in tags 7 to 10. Because 0 is their default, a
			/// side that ends at 0 hp sends nothing for that field, and the reader gets 0 either
			/// way.
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="finalSelfhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int finalSelfhp
			{
				get { return _finalSelfhp; }
				set { _finalSelfhp = value; }
			}
			
			private int _finalSelfmp = (int)0;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="finalSelfmp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int finalSelfmp
			{
				get { return _finalSelfmp; }
				set { _finalSelfmp = value; }
			}
			
			private int _finalOtherhp = (int)0;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="finalOtherhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int finalOtherhp
			{
				get { return _finalOtherhp; }
				set { _finalOtherhp = value; }
			}
			
			private int _finalOthermp = (int)0;
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="finalOthermp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int finalOthermp
			{
				get { return _finalOthermp; }
				set { _finalOthermp = value; }
			}
			
			private int _rebornTimes = (int)0;
			/// <summary>
			/// rebornTimes defaults to 0 and is omitted when no value is set.
			/// </summary>
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="rebornTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int rebornTimes
			{
				get { return _rebornTimes; }
				set { _rebornTimes = value; }
			}
		}
			
			
		/// <summary>
		/// One entry of the battle log. It holds speeds, damage data and per-step hp and mp for
		/// both sides in tags 15 to 18, plus four lists of skill records.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="BattleStepInfo")]
		public class BattleStepInfo
		{
			public BattleStepInfo() {}
			
			private int _step = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int step
			{
				get { return _step; }
				set { _step = value; }
			}
			
			private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _MyPassiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
			/// <summary>
			/// MyPassiveSkillInfo and OtherPassiveSkillInfo use the same element type under tags 2
			/// and 3. Only the tag tells a reader which list a record belongs to.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, Name=@"MyPassiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<PassiveSkillInfo> MyPassiveSkillInfo
			{
				get { return _MyPassiveSkillInfo; }
			}
		
			private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _OtherPassiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
			[global::ProtoBuf.ProtoMember(3, Name=@"OtherPassiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<PassiveSkillInfo> OtherPassiveSkillInfo
			{
				get { return _OtherPassiveSkillInfo; }
			}
		
			private bool _isMyDamage;
			/// <summary>
			/// Required, so even a false value is written as tag 4, unlike isMiss, which is omitted
			/// when false.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="isMyDamage", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isMyDamage
			{
				get { return _isMyDamage; }
				set { _isMyDamage = value; }
			}
			
			private int _selfSpeed = (int)0;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="selfSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int selfSpeed
			{
				get { return _selfSpeed; }
				set { _selfSpeed = value; }
			}
			
			private int _otherSpeed = (int)0;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="otherSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int otherSpeed
			{
				get { return _otherSpeed; }
				set { _otherSpeed = value; }
			}
			
			private int _DamageType;
			/// <summary>
			/// DamageType is the second required field of a step. It is always sent as a varint,
			/// and a negative value costs ten bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name="DamageType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int DamageType
			{
				get { return _DamageType; }
				set { _DamageType = value; }
			}
			
			private int _magicId = (int)0;
			/// <summary>
			/// magicId, magicLv and magicRank default to 0. magicRank uses tag 19 although it is
			/// declared last; what matters on the wire is the tag, not the declaration order.
			/// </summary>
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="magicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int magicId
			{
				get { return _magicId; }
				set { _magicId = value; }
			}
			
			private int _magicLv = (int)0;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="magicLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int magicLv
			{
				get { return _magicLv; }
				set { _magicLv = value; }
			}
		
			private bool _isMiss = (bool)false;
			/// <summary>
			/// Omitted when false.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="isMiss", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue((bool)false)]
			public bool isMiss
			{
				get { return _isMiss; }
				set { _isMiss = value; }
			}
			
			private int _critValue = (int)0;
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="critValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int critValue
			{
				get { return _critValue; }
				set { _critValue = value; }
			}
			
			private int _damage = (int)0;
			/// <summary>
			/// An int in TwosComplement form, so a negative damage value would take ten bytes on
			/// the wire, while 0 is not written at all.
			/// </summary>
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int damage
			{
				get { return _damage; }
				set { _damage = value; }
			}
			
			private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _AttackActiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
			/// <summary>
			/// The attack and defence active skill lists reuse PassiveSkillInfo as their element
			/// type, under tags 13 and 14. Each list fills by appending, like the other repeated
			/// fields.
			/// </summary>
			[global::ProtoBuf.ProtoMember(13, Name=@"AttackActiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<PassiveSkillInfo> AttackActiveSkillInfo
			{
				get { return _AttackActiveSkillInfo; }
			}
		
			private readonly global::System.Collections.Generic.List<PassiveSkillInfo> _DefenceActiveSkillInfo = new global::System.Collections.Generic.List<PassiveSkillInfo>();
			[global::ProtoBuf.ProtoMember(14, Name=@"DefenceActiveSkillInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<PassiveSkillInfo> DefenceActiveSkillInfo
			{
				get { return _DefenceActiveSkillInfo; }
			}
		
			private int _selfhp = (int)0;
			/// <summary>
			/// Per-step hp and mp for self and other. They are separate from the final values on
			/// the battle reply, and each is omitted when 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="selfhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int selfhp
			{
				get { return _selfhp; }
				set { _selfhp = value; }
			}
			
			private int _selfmp = (int)0;
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="selfmp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int selfmp
			{
				get { return _selfmp; }
				set { _selfmp = value; }
			}
			
			private int _otherhp = (int)0;
			[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="otherhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int otherhp
			{
				get { return _otherhp; }
				set { _otherhp = value; }
			}
			
			private int _othermp = (int)0;
			[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="othermp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int othermp
			{
				get { return _othermp; }
				set { _othermp = value; }
			}
			
			private int _magicRank = (int)0;
			[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="magicRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int magicRank
			{
				get { return _magicRank; }
				set { _magicRank = value; }
			}
		}

		/// <summary>
		/// A skill record shared by all four lists in a step. Only type is required; every other
		/// field falls back to 0 or false when absent.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name="PassiveSkillInfo")]
		public class PassiveSkillInfo
		{
			public PassiveSkillInfo() {}
			
			private int _type;
			/// <summary>
			/// Always written, even as 0, so every record carries at least tag 1.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			
			private int _passiveValue = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="passiveValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int passiveValue
			{
				get { return _passiveValue; }
				set { _passiveValue = value; }
			}
			
			private int _RemainingNumber = (int)0;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="RemainingNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int RemainingNumber
			{
				get { return _RemainingNumber; }
				set { _RemainingNumber = value; }
			}
			
			private int _isTrueValue = (int)0;
			/// <summary>
			/// Declared as an int, not a bool, so any integer value passes through unchanged; 0 is
			/// the default and is omitted.
			/// </summary>
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="isTrueValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int isTrueValue
			{
				get { return _isTrueValue; }
				set { _isTrueValue = value; }
			}
			
			private int _resultValue = (int)0;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="resultValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int resultValue
			{
				get { return _resultValue; }
				set { _resultValue = value; }
			}
			
			private int _attackhp = (int)0;
			/// <summary>
			/// attackhp, attacmp, defencehp and defencemp occupy tags 6 to 9 and follow the same
			/// rule: 0 is the default and is not sent.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="attackhp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int attackhp
			{
				get { return _attackhp; }
				set { _attackhp = value; }
			}
			
			private int _attacmp = (int)0;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="attacmp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int attacmp
			{
				get { return _attacmp; }
				set { _attacmp = value; }
			}
			
			private int _defencehp = (int)0;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="defencehp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int defencehp
			{
				get { return _defencehp; }
				set { _defencehp = value; }
			}
			
			private int _defencemp = (int)0;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="defencemp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int defencemp
			{
				get { return _defencemp; }
				set { _defencemp = value; }
			}
			
			private int _fromMagicId = (int)0;
			/// <summary>
			/// fromMagicId defaults to 0, so a record with no source id carries no tag 10.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="fromMagicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int fromMagicId
			{
				get { return _fromMagicId; }
				set { _fromMagicId = value; }
			}
		
			private bool _isUse = (bool)false;
			/// <summary>
			/// Optional flag at tag 11, omitted when false.
			/// </summary>
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="isUse", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue((bool)false)]
			public bool isUse
			{
				get { return _isUse; }
				set { _isUse = value; }
			}
		}

}
