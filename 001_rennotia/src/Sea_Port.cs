/*
 * Describes one sea port as protobuf-net messages. It holds an integer id, four optional nested
 * messages, and two repeated lists of flourish-money entries and winners. The serializer creates
 * each class through its parameterless constructor and then fills it by ProtoMember tag. Because
 * of that, tag numbers decide what the other end of the wire can read, not declaration order or
 * property names. No member holds logic or shared state: optional members fall back to their field
 * initializers when absent, and the two lists are filled in place through their getters.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;


namespace rennotia
{
	
	/// <summary>
	/// Outer message. Each nested class is a separate contract whose tag numbering starts again at
	/// 1, so tag 2 here and tag 2 in Sea_Port_Base never collide.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"Sea_Port")]
	public class Sea_Port
	{
		public Sea_Port() {}
		
		private int _seaId;
		/// <summary>
		/// Required, so the id is written on every serialization even when it is 0. TwosComplement
		/// makes it a plain varint, where a negative id takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int seaId
		{
			get { return _seaId; }
			set { _seaId = value; }
		}
		/// <summary>
		/// Null until set or read from the wire. Because the DefaultValue is null, a null reference
		/// is omitted on write, so consumers must null-check this and the other optional nested
		/// messages before use.
		/// </summary>
		private Sea_Port.Sea_Port_Base _seaPortBase = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seaPortBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sea_Port.Sea_Port_Base seaPortBase
		{
			get { return _seaPortBase; }
			set { _seaPortBase = value; }
		}
		private Sea_Port.Sea_Port_Flourish _seaPortFlourish = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seaPortFlourish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sea_Port.Sea_Port_Flourish seaPortFlourish
		{
			get { return _seaPortFlourish; }
			set { _seaPortFlourish = value; }
		}
		/// <summary>
		/// Readonly and exposed without a setter, so protobuf-net adds each decoded element to this
		/// existing list through the getter. An empty list writes nothing, and reading into an
		/// object that already holds entries appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sea_Port.Sea_Port_Flourish_Money> _seaPortFlourishMoneyList = new global::System.Collections.Generic.List<Sea_Port.Sea_Port_Flourish_Money>();
		[global::ProtoBuf.ProtoMember(4, Name=@"seaPortFlourishMoneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList
		{
			get { return _seaPortFlourishMoneyList; }
		}
		
		private Sea_Port.Sea_Port_Change_Build _seaPortChangeBuild = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seaPortChangeBuild", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sea_Port.Sea_Port_Change_Build seaPortChangeBuild
		{
			get { return _seaPortChangeBuild; }
			set { _seaPortChangeBuild = value; }
		}
		/// <summary>
		/// Repeated message field, filled the same way as the flourish money list; two winners on
		/// the wire give two entries in arrival order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Sea_Port.Sea_Port_Winner> _seaPortWinnerList = new global::System.Collections.Generic.List<Sea_Port.Sea_Port_Winner>();
		[global::ProtoBuf.ProtoMember(6, Name=@"seaPortWinnerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Sea_Port.Sea_Port_Winner> seaPortWinnerList
		{
			get { return _seaPortWinnerList; }
		}
		
		/// <summary>
		/// Tag 7 is the highest outer tag. A new member needs a tag not used by any other member of
		/// this class, since reusing one would make old data decode into the wrong property.
		/// </summary>
		private Sea_Port.Role_Flourish_Money _roleFlourishMoney = null;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleFlourishMoney", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Sea_Port.Role_Flourish_Money roleFlourishMoney
		{
			get { return _roleFlourishMoney; }
			set { _roleFlourishMoney = value; }
		}
		
		/// <summary>
		/// All nine members are required, so each is written even at its default: a false
		/// campChange still costs a tag and a byte. The two strings have no initializer and are
		/// null until assigned.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"Sea_Port_Base")]
		public class Sea_Port_Base
		{
			public Sea_Port_Base() {}
			
			private int _countryId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int countryId
			{
				get { return _countryId; }
				set { _countryId = value; }
			}
			private string _seaName;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string seaName
			{
				get { return _seaName; }
				set { _seaName = value; }
			}
			
			private string _portName;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string portName
			{
				get { return _portName; }
				set { _portName = value; }
			}
			
			private int _campId;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int campId
			{
				get { return _campId; }
				set { _campId = value; }
			}
			private bool _campChange;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"campChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool campChange
			{
				get { return _campChange; }
				set { _campChange = value; }
			}
			
			private int _levelRequire;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"levelRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int levelRequire
			{
				get { return _levelRequire; }
				set { _levelRequire = value; }
			}
			
			private int _featRequire;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"featRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int featRequire
			{
				get { return _featRequire; }
				set { _featRequire = value; }
			}
			
			private int _taskRequire;
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"taskRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int taskRequire
			{
				get { return _taskRequire; }
				set { _taskRequire = value; }
			}
			
			private int _campRequire;
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"campRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int campRequire
			{
				get { return _campRequire; }
				set { _campRequire = value; }
			}
		}
		
		/// <summary>
		/// Every counter except flourishLevel is a long. With TwosComplement each is a varint, so a
		/// value such as 300 takes two bytes and a value up to 127 takes one.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"Sea_Port_Flourish")]
		public class Sea_Port_Flourish
		{
			public Sea_Port_Flourish() {}
			
			private long _flourishValue;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"flourishValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long flourishValue
			{
				get { return _flourishValue; }
				set { _flourishValue = value; }
			}
			private int _flourishLevel;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"flourishLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int flourishLevel
			{
				get { return _flourishLevel; }
				set { _flourishLevel = value; }
			}
			
			private long _nextLevelFlourishValue;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelFlourishValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long nextLevelFlourishValue
			{
				get { return _nextLevelFlourishValue; }
				set { _nextLevelFlourishValue = value; }
			}
			
			private long _alliesReputation;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"alliesReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long alliesReputation
			{
				get { return _alliesReputation; }
				set { _alliesReputation = value; }
			}
			private long _axisReputation;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"axisReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long axisReputation
			{
				get { return _axisReputation; }
				set { _axisReputation = value; }
			}
			private long _neutralReputation;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"neutralReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long neutralReputation
			{
				get { return _neutralReputation; }
				set { _neutralReputation = value; }
			}
			
			private long _flourishMoneyCount;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"flourishMoneyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long flourishMoneyCount
			{
				get { return _flourishMoneyCount; }
				set { _flourishMoneyCount = value; }
			}
		}
		
		/// <summary>
		/// One entry of the flourish money list. All four members are required, so an entry with
		/// contribution 0 still carries that field on the wire.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"Sea_Port_Flourish_Money")]
		public class Sea_Port_Flourish_Money
		{
			public Sea_Port_Flourish_Money() {}
			
			private int _roleId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleId
			{
				get { return _roleId; }
				set { _roleId = value; }
			}
			private string _admiralName;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string admiralName
			{
				get { return _admiralName; }
				set { _admiralName = value; }
			}
			
			private long _contribution;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long contribution
			{
				get { return _contribution; }
				set { _contribution = value; }
			}
			
			private long _flourishMoney;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"flourishMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long flourishMoney
			{
				get { return _flourishMoney; }
				set { _flourishMoney = value; }
			}
		}
		
		/// <summary>
		/// Every member is optional, and each initializer matches its DefaultValue. The writer
		/// omits a value equal to DefaultValue, and the reader leaves the initializer in place when
		/// the field is missing, so the two must change together or an omitted value would decode
		/// differently.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"Sea_Port_Change_Build")]
		public class Sea_Port_Change_Build
		{
			public Sea_Port_Change_Build() {}
			
			private bool _isCreate = false;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isCreate", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(false)]
			public bool isCreate
			{
				get { return _isCreate; }
				set { _isCreate = value; }
			}
			/// <summary>
			/// The -1 default is not written: a changeBuildId of -1 is omitted on write and
			/// restored by this initializer on read, whereas 0 is written explicitly.
			/// </summary>
			private int _changeBuildId = -1;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeBuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1)]
			public int changeBuildId
			{
				get { return _changeBuildId; }
				set { _changeBuildId = value; }
			}
			/// <summary>
			/// Same -1 sentinel scheme as changeBuildId but as a long; any other value, including
			/// 0, goes onto the wire.
			/// </summary>
			private long _changeBuildTime = -1L;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"changeBuildTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1L)]
			public long changeBuildTime
			{
				get { return _changeBuildTime; }
				set { _changeBuildTime = value; }
			}
		}
		
		/// <summary>
		/// Both members default to sentinels. A winner holding neither a different name nor a time
		/// serializes to an empty message, yet still counts as one list element when read back.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"Sea_Port_Winner")]
		public class Sea_Port_Winner
		{
			public Sea_Port_Winner() {}
			
			/// <summary>
			/// The default name string must stay identical in the initializer and the DefaultValue
			/// attribute. A winner with exactly this name is omitted on write and rebuilt from the
			/// initializer on read.
			/// </summary>
			private string _winnerPlayerName = "无人攻陷";
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"winnerPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(@"无人攻陷")]
			public string winnerPlayerName
			{
				get { return _winnerPlayerName; }
				set { _winnerPlayerName = value; }
			}
			/// <summary>
			/// A -1 time is treated as the default and is not written.
			/// </summary>
			private long _winnerTime = -1L;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winnerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(-1L)]
			public long winnerTime
			{
				get { return _winnerTime; }
				set { _winnerTime = value; }
			}
		}
		
		/// <summary>
		/// Tags run 1, 2 and 8, leaving 3 to 7 unused in this contract. All three members are
		/// required and are written even at zero.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"Role_Flourish_Money")]
		public class Role_Flourish_Money
		{
			public Role_Flourish_Money() {}
			
			private long _Contribution;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long Contribution
			{
				get { return _Contribution; }
				set { _Contribution = value; }
			}
			private long _flourishMoney;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"flourishMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long flourishMoney
			{
				get { return _flourishMoney; }
				set { _flourishMoney = value; }
			}
			
			private int _grantOil;
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"grantOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int grantOil
			{
				get { return _grantOil; }
				set { _grantOil = value; }
			}
		}
		
	}
	
}
