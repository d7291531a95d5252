/*
 * Declares the request messages a client sends to the game server, as protobuf-net contracts: each
 * class is a plain bag of fields, and each field's ProtoMember tag number decides where it sits on
 * the wire. Nothing here runs logic; a caller fills the properties and hands the object to a
 * protobuf-net serializer, and the receiver gets back an instance whose unset optional fields hold
 * their declared defaults. Required members are always written, even when zero. Optional members
 * are skipped when they equal their DefaultValue. So each backing field's initializer has to match
 * its DefaultValue, or an omitted field would read back as a different value than the sender held.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	/// <summary>
	/// ProtoContract marks the class for protobuf-net, and Serializable separately opts it into
	/// .NET runtime serialization. The tag numbers below, not the property names, identify fields
	/// on the wire. Renumbering a member breaks compatibility with the peer, while renaming the C#
	/// property alone does not.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Battle_Req")]
	public class C2GS_Battle_Req
	{
		/// <summary>
		/// These three have no initializer because their members are IsRequired, so they are always
		/// serialized and need no DefaultValue to match.
		/// </summary>
		private int _selfID;
		private int _enemyID;
		private int _battleType;
		/// <summary>
		/// The initializer 0 matches DefaultValue(0) on cellId, so a message that omits field 4
		/// reads back as 0, the same value the sender held.
		/// </summary>
		private int _cellId = (int)0;
		private int _mapType = (int)0;
		/// <summary>
		/// A null nested message is left out of the output. A receiver that gets no field 6 or 7
		/// keeps null here, so callers must check for null before reading stats.
		/// </summary>
		private C2GS_Battle_Req.BattleBaseData _selfBaseData = null;
		private C2GS_Battle_Req.BattleBaseData _enemyBaseData = null;
		
		/// <summary>
		/// IsRequired forces the field to be written even at 0. selfID = 0 still costs two bytes:
		/// key 0x08 (field 1 shifted left 3, wire type varint) and value 0x00.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"selfID", DataFormat = DataFormat.TwosComplement)]
		public int selfID
		{
			get { return _selfID; }
			set { _selfID = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"enemyID", DataFormat = DataFormat.TwosComplement)]
		public int enemyID
		{
			get { return _enemyID; }
			set { _enemyID = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"battleType", DataFormat = DataFormat.TwosComplement)]
		public int battleType
		{
			get { return _battleType; }
			set { _battleType = value; }
		}

		/// <summary>
		/// Optional with default 0: cellId = 0 writes nothing, while cellId = 5 writes key 0x20 (4
		/// shifted left 3) followed by 0x05. TwosComplement is plain varint, so a negative value
		/// would take ten bytes.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"cellId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cellId
		{
			get { return _cellId; }
			set { _cellId = value; }
		}

		[ProtoMember(5, IsRequired = false, Name=@"mapType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}

		/// <summary>
		/// DataFormat.Default on a class-typed member writes it as a length-prefixed nested
		/// message, using BattleBaseData's own tag numbering.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"selfBaseData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public C2GS_Battle_Req.BattleBaseData selfBaseData
		{
			get { return _selfBaseData; }
			set { _selfBaseData = value; }
		}

		[ProtoMember(7, IsRequired = false, Name=@"enemyBaseData", DataFormat = DataFormat.Default), DefaultValue(null)]
		public C2GS_Battle_Req.BattleBaseData enemyBaseData
		{
			get { return _enemyBaseData; }
			set { _enemyBaseData = value; }
		}
		/// <summary>
		/// A nested contract carries one combatant's stats and appears under both selfBaseData and
		/// enemyBaseData. Its tags 1 to 38 are numbered independently of the outer message, so tag
		/// 1 here does not clash with the outer selfID.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"BattleBaseData")]
		public class BattleBaseData
		{
			/// <summary>
			/// Every int field starts at 0 to match its DefaultValue(0), so any stat the sender
			/// leaves at zero is omitted and reads back as zero.
			/// </summary>
			private int _attack = (int)0;
			
			private int _defense = (int)0;
			
			private int _speed = (int)0;
			
			private int _crit = (int)0;
			
			private int _critProbability = (int)0;
			
			private int _dodge = (int)0;
			
			private int _landResistance = (int)0;
			
			private int _waterResistance = (int)0;
			
			private int _fireResistance = (int)0;
			
			private int _windResistance = (int)0;
			
			private int _lightResistance = (int)0;
			
			private int _darkResistance = (int)0;
			
			private int _land = (int)0;
			
			private int _water = (int)0;
			
			private int _fire = (int)0;
			
			private int _wind = (int)0;
			
			private int _light = (int)0;
			
			private int _dark = (int)0;
			
			private int _HP = (int)0;
			
			private int _MP = (int)0;
			
			private int _maxHP = (int)0;
			
			private int _maxMP = (int)0;
			
			private int _magic1 = (int)0;
			
			private int _magic2 = (int)0;
			
			private int _magic3 = (int)0;
			
			private int _magic4 = (int)0;
			
			private int _magic5 = (int)0;
			
			private int _magic6 = (int)0;
			
			private int _magic1level = (int)0;
			
			private int _magic2level = (int)0;
			
			private int _magic3level = (int)0;
			
			private int _magic4level = (int)0;
			
			private int _magic5level = (int)0;
			
			private int _magic6level = (int)0;
			
			private int _level = (int)0;
			
			/// <summary>
			/// The strings start as "" rather than null, matching DefaultValue(""), so an omitted
			/// icon or name reads back as empty and not null.
			/// </summary>
			private string _icon = "";
			
			private string _name = "";
			
			private int _id = (int)0;
			
			/// <summary>
			/// Tags 1 to 15 take a one-byte key, so attack writes key 0x08 followed by the varint
			/// value whenever it is nonzero.
			/// </summary>
			[ProtoMember(1, IsRequired = false, Name=@"attack", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int attack
			{
				get { return _attack; }
				set { _attack = value; }
			}

			[ProtoMember(2, IsRequired = false, Name=@"defense", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int defense
			{
				get { return _defense; }
				set { _defense = value; }
			}

			[ProtoMember(3, IsRequired = false, Name=@"speed", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int speed
			{
				get { return _speed; }
				set { _speed = value; }
			}

			[ProtoMember(4, IsRequired = false, Name=@"crit", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int crit
			{
				get { return _crit; }
				set { _crit = value; }
			}

			[ProtoMember(5, IsRequired = false, Name=@"critProbability", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int critProbability
			{
				get { return _critProbability; }
				set { _critProbability = value; }
			}

			[ProtoMember(6, IsRequired = false, Name=@"dodge", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int dodge
			{
				get { return _dodge; }
				set { _dodge = value; }
			}

			[ProtoMember(7, IsRequired = false, Name=@"landResistance", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int landResistance
			{
				get { return _landResistance; }
				set { _landResistance = value; }
			}

			[ProtoMember(8, IsRequired = false, Name=@"waterResistance", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int waterResistance
			{
				get { return _waterResistance; }
				set { _waterResistance = value; }
			}

			[ProtoMember(9, IsRequired = false, Name=@"fireResistance", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int fireResistance
			{
				get { return _fireResistance; }
				set { _fireResistance = value; }
			}

			[ProtoMember(10, IsRequired = false, Name=@"windResistance", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int windResistance
			{
				get { return _windResistance; }
				set { _windResistance = value; }
			}

			[ProtoMember(11, IsRequired = false, Name=@"lightResistance", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int lightResistance
			{
				get { return _lightResistance; }
				set { _lightResistance = value; }
			}

			[ProtoMember(12, IsRequired = false, Name=@"darkResistance", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int darkResistance
			{
				get { return _darkResistance; }
				set { _darkResistance = value; }
			}

			[ProtoMember(13, IsRequired = false, Name=@"land", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int land
			{
				get { return _land; }
				set { _land = value; }
			}

			[ProtoMember(14, IsRequired = false, Name=@"water", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int water
			{
				get { return _water; }
				set { _water = value; }
			}

			[ProtoMember(15, IsRequired = false, Name=@"fire", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int fire
			{
				get { return _fire; }
				set { _fire = value; }
			}

			/// <summary>
			/// From tag 16 on, the key needs two bytes. wind at field 16 gives key 128, written as
			/// 0x80 0x01, so every nonzero stat from here down costs one extra byte.
			/// </summary>
			[ProtoMember(16, IsRequired = false, Name=@"wind", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int wind
			{
				get { return _wind; }
				set { _wind = value; }
			}

			[ProtoMember(17, IsRequired = false, Name=@"light", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int light
			{
				get { return _light; }
				set { _light = value; }
			}

			[ProtoMember(18, IsRequired = false, Name=@"dark", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int dark
			{
				get { return _dark; }
				set { _dark = value; }
			}

			[ProtoMember(19, IsRequired = false, Name=@"HP", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int HP
			{
				get { return _HP; }
				set { _HP = value; }
			}

			[ProtoMember(20, IsRequired = false, Name=@"MP", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int MP
			{
				get { return _MP; }
				set { _MP = value; }
			}

			[ProtoMember(21, IsRequired = false, Name=@"maxHP", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int maxHP
			{
				get { return _maxHP; }
				set { _maxHP = value; }
			}

			[ProtoMember(22, IsRequired = false, Name=@"maxMP", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int maxMP
			{
				get { return _maxMP; }
				set { _maxMP = value; }
			}

			/// <summary>
			/// The six magic values and the six magicNlevel values below are separate tags (23 to
			/// 28 and 29 to 34) with no link enforced between them in this class.
			/// </summary>
			[ProtoMember(23, IsRequired = false, Name=@"magic1", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic1
			{
				get { return _magic1; }
				set { _magic1 = value; }
			}

			[ProtoMember(24, IsRequired = false, Name=@"magic2", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic2
			{
				get { return _magic2; }
				set { _magic2 = value; }
			}

			[ProtoMember(25, IsRequired = false, Name=@"magic3", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic3
			{
				get { return _magic3; }
				set { _magic3 = value; }
			}

			[ProtoMember(26, IsRequired = false, Name=@"magic4", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic4
			{
				get { return _magic4; }
				set { _magic4 = value; }
			}

			[ProtoMember(27, IsRequired = false, Name=@"magic5", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic5
			{
				get { return _magic5; }
				set { _magic5 = value; }
			}

			[ProtoMember(28, IsRequired = false, Name=@"magic6", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic6
			{
				get { return _magic6; }
				set { _magic6 = value; }
			}

			[ProtoMember(29, IsRequired = false, Name=@"magic1level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic1level
			{
				get { return _magic1level; }
				set { _magic1level = value; }
			}

			[ProtoMember(30, IsRequired = false, Name=@"magic2level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic2level
			{
				get { return _magic2level; }
				set { _magic2level = value; }
			}

			[ProtoMember(31, IsRequired = false, Name=@"magic3level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic3level
			{
				get { return _magic3level; }
				set { _magic3level = value; }
			}

			[ProtoMember(32, IsRequired = false, Name=@"magic4level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic4level
			{
				get { return _magic4level; }
				set { _magic4level = value; }
			}

			[ProtoMember(33, IsRequired = false, Name=@"magic5level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic5level
			{
				get { return _magic5level; }
				set { _magic5level = value; }
			}

			[ProtoMember(34, IsRequired = false, Name=@"magic6level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int magic6level
			{
				get { return _magic6level; }
				set { _magic6level = value; }
			}

			[ProtoMember(35, IsRequired = false, Name=@"level", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int level
			{
				get { return _level; }
				set { _level = value; }
			}

			/// <summary>
			/// Strings are written as length-prefixed UTF-8, and an empty icon is skipped because
			/// it equals the default.
			/// </summary>
			[ProtoMember(36, IsRequired = false, Name=@"icon", DataFormat = DataFormat.Default), DefaultValue("")]
			public string icon
			{
				get { return _icon; }
				set { _icon = value; }
			}

			[ProtoMember(37, IsRequired = false, Name=@"name", DataFormat = DataFormat.Default), DefaultValue("")]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}

			/// <summary>
			/// id sits at the highest tag, 38, whose key is 304 and is written as 0xB0 0x02.
			/// </summary>
			[ProtoMember(38, IsRequired = false, Name=@"id", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
			public int id
			{
				get { return _id; }
				set { _id = value; }
			}
		}

	}
	
	/// <summary>
	/// Carries only the enemy and location. Its tags restart at 1, so enemyID is field 1 here even
	/// though it is field 2 in C2GS_Battle_Req.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Battle_Result_Req")]
	public class C2GS_Battle_Result_Req
	{
		private int _enemyID;
		private int _cellId = (int)0;
		private int _mapType = (int)0;
		
		/// <summary>
		/// Required, so enemyID is always present on the wire, even when 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"enemyID", DataFormat = DataFormat.TwosComplement)]
		public int enemyID
		{
			get { return _enemyID; }
			set { _enemyID = value; }
		}

		[ProtoMember(2, IsRequired = false, Name=@"cellId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int cellId
		{
			get { return _cellId; }
			set { _cellId = value; }
		}

		[ProtoMember(3, IsRequired = false, Name=@"mapType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}

	}
	
	/// <summary>
	/// Only buildingId is required; every other field is optional and falls back to 0 or false when
	/// absent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Battle_Sweep_Req")]
	public class C2GS_Battle_Sweep_Req
	{
		private int _buildingId;
		private int _sweepTime = (int)0;
		private int _sweepType = (int)0;
		private int _towerId = (int)0;
		/// <summary>
		/// A bool is written as varint 0 or 1. With DefaultValue(false), only true is actually
		/// sent.
		/// </summary>
		private bool _isSpentMoney = false;
		private bool _isSpentDiamond = false;
		
		[ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = DataFormat.TwosComplement)]
		public int buildingId
		{
			get { return _buildingId; }
			set { _buildingId = value; }
		}

		/// <summary>
		/// Attribute order does not matter: DefaultValue listed before ProtoMember behaves the same
		/// as in the other members.
		/// </summary>
		[DefaultValue(0), ProtoMember(2, IsRequired = false, Name=@"sweepTime", DataFormat = DataFormat.TwosComplement)]
		public int sweepTime
		{
			get { return _sweepTime; }
			set { _sweepTime = value; }
		}
	
		[ProtoMember(3, IsRequired = false, Name=@"sweepType", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int sweepType
		{
			get { return _sweepType; }
			set { _sweepType = value; }
		}

		[DefaultValue(0), ProtoMember(4, IsRequired = false, Name=@"towerId", DataFormat = DataFormat.TwosComplement)]
		public int towerId
		{
			get { return _towerId; }
			set { _towerId = value; }
		}

		[ProtoMember(5, IsRequired = false, Name=@"isSpentMoney", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool isSpentMoney
		{
			get { return _isSpentMoney; }
			set { _isSpentMoney = value; }
		}

		[ProtoMember(6, IsRequired = false, Name=@"isSpentDiamond", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool isSpentDiamond
		{
			get { return _isSpentDiamond; }
			set { _isSpentDiamond = value; }
		}
	}
	
	/// <summary>
	/// A contract with no members serializes to zero bytes, so the message type is the only
	/// information it carries. The same holds for the other empty request classes below.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Ask_Tickets_Req")]
	public class C2GS_Beauty_Ask_Tickets_Req
	{
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_BillBoard_Show_Req")]
	public class C2GS_Beauty_BillBoard_Show_Req
	{
	}
	
	/// <summary>
	/// Both members are required, so billboardId and bidMoney are always sent, even when either is
	/// 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Buy_BillBoard_Req")]
	public class C2GS_Beauty_Buy_BillBoard_Req
	{
		private int _billboardId;
		private int _bidMoney;
		
		[ProtoMember(1, IsRequired = true, Name=@"billboardId", DataFormat = DataFormat.TwosComplement)]
		public int billboardId
		{
			get { return _billboardId; }
			set { _billboardId = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"bidMoney", DataFormat = DataFormat.TwosComplement)]
		public int bidMoney
		{
			get { return _bidMoney; }
			set { _bidMoney = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Buy_Tcount_Req")]
	public class C2GS_Beauty_Buy_Tcount_Req
	{
		private int _themeNumber;
		
		[ProtoMember(1, IsRequired = true, Name=@"themeNumber", DataFormat = DataFormat.TwosComplement)]
		public int themeNumber
		{
			get { return _themeNumber; }
			set { _themeNumber = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Enter_BillBoard_Info_Req")]
	public class C2GS_Beauty_Enter_BillBoard_Info_Req
	{
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Finals_Ready_Req")]
	public class C2GS_Beauty_Finals_Ready_Req
	{
		/// <summary>
		/// No initializers are needed because both members are required.
		/// </summary>
		private long _roleGirlId;
		private string _roleCloths;

		/// <summary>
		/// A long with TwosComplement is a plain varint, so an id below 2^7 fits in one byte after
		/// the key.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}

		/// <summary>
		/// Sent as a required length-prefixed string.
		/// </summary>
		[ProtoMember(2, IsRequired = true, Name=@"roleCloths", DataFormat = DataFormat.Default)]
		public string roleCloths
		{
			get { return _roleCloths; }
			set { _roleCloths = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_First_Final_Image_Req")]
	public class C2GS_Beauty_First_Final_Image_Req
	{
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_First_Stage_Challenge_Req")]
	public class C2GS_First_Stage_Challenge_Req
	{
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_First_Stage_Ready_Req")]
	public class C2GS_Beauty_First_Stage_Ready_Req
	{
		private long _roleGirlId;

		[ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}

	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Fourth_Receive_Reward_Req")]
	public class C2GS_Beauty_Fourth_Receive_Reward_Req
	{
		private int _contestNum;
		private int _auditionNum;
		/// <summary>
		/// Optional members here start at false and 0L, matching their DefaultValue, while
		/// contestNum, auditionNum and rewardType are required and always sent.
		/// </summary>
		private bool _voteType = false;
		private long _voteRoleId = (long)0;
		private int _rewardType;
		
		[ProtoMember(1, IsRequired = true, Name=@"contestNum", DataFormat = DataFormat.TwosComplement)]
		public int contestNum
		{
			get { return _contestNum; }
			set { _contestNum = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"auditionNum", DataFormat = DataFormat.TwosComplement)]
		public int auditionNum
		{
			get { return _auditionNum; }
			set { _auditionNum = value; }
		}
	
		[ProtoMember(3, IsRequired = false, Name=@"voteType", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool voteType
		{
			get { return _voteType; }
			set { _voteType = value; }
		}

		/// <summary>
		/// The default is written as 0L to match the long property type, and the field is
		/// initialized to the same value. A voteRoleId of 0 is therefore omitted and reads back as
		/// 0.
		/// </summary>
		[ProtoMember(4, IsRequired = false, Name=@"voteRoleId", DataFormat = DataFormat.TwosComplement), DefaultValue(0L)]
		public long voteRoleId
		{
			get { return _voteRoleId; }
			set { _voteRoleId = value; }
		}
  
		/// <summary>
		/// rewardType is required even though it follows two optional fields. Required-ness is set
		/// per member and does not depend on tag order.
		/// </summary>
		[ProtoMember(5, IsRequired = true, Name=@"rewardType", DataFormat = DataFormat.TwosComplement)]
		public int rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Go_TShow_Req")]
	public class C2GS_Beauty_Go_TShow_Req
	{
		private int _themeNumber;
		/// <summary>
		/// A required bool is written even when false, as key 0x10 (field 2) followed by 0x00.
		/// </summary>
		private bool _isAgain;
		private long _girlId;

		[ProtoMember(1, IsRequired = true, Name=@"themeNumber", DataFormat = DataFormat.TwosComplement)]
		public int themeNumber
		{
			get { return _themeNumber; }
			set { _themeNumber = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"isAgain", DataFormat = DataFormat.Default)]
		public bool isAgain
		{
			get { return _isAgain; }
			set { _isAgain = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_History_Record_Req")]
	public class C2GS_Beauty_History_Record_Req
	{
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Join_First_Req")]
	public class C2GS_Beauty_Join_First_Req
	{
		private bool _isAgain;
		private int _round;

		[ProtoMember(1, IsRequired = true, Name=@"isAgain", DataFormat = DataFormat.Default)]
		public bool isAgain
		{
			get { return _isAgain; }
			set { _isAgain = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = DataFormat.TwosComplement)]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Second_Rank_Req")]
	public class C2GS_Beauty_Second_Rank_Req
	{
		/// <summary>
		/// All four paging and filter values are required, so the request always carries every one
		/// of them, including zeros.
		/// </summary>
		private int _nPage;
		private int _chartType;
		private int _dataType;
		private int _viewType;

		[ProtoMember(1, IsRequired = true, Name=@"nPage", DataFormat = DataFormat.TwosComplement)]
		public int nPage
		{
			get { return _nPage; }
			set { _nPage = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"chartType", DataFormat = DataFormat.TwosComplement)]
		public int chartType
		{
			get { return _chartType; }
			set { _chartType = value; }
		}

		[ProtoMember(3, IsRequired = true, Name=@"dataType", DataFormat = DataFormat.TwosComplement)]
		public int dataType
		{
			get { return _dataType; }
			set { _dataType = value; }
		}

		[ProtoMember(4, IsRequired = true, Name=@"viewType", DataFormat = DataFormat.TwosComplement)]
		public int viewType
		{
			get { return _viewType; }
			set { _viewType = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Second_Vote_Req")]
	public class C2GS_Beauty_Second_Vote_Req
	{
		private long _targetRoleId;
		/// <summary>
		/// isPay is required here, so false is sent explicitly. In C2GS_Beauty_Third_Vote_Req the
		/// same name is optional and false is simply omitted.
		/// </summary>
		private int _source;
		private bool _isPay;
		
		[ProtoMember(1, IsRequired = true, Name=@"targetRoleId", DataFormat = DataFormat.TwosComplement)]
		public long targetRoleId
		{
			get { return _targetRoleId; }
			set { _targetRoleId = value; }
		}

		[ProtoMember(2, IsRequired = true, Name=@"source", DataFormat = DataFormat.TwosComplement)]
		public int source
		{
			get { return _source; }
			set { _source = value; }
		}
		
		[ProtoMember(3, IsRequired = true, Name=@"isPay", DataFormat = DataFormat.Default)]
		public bool isPay
		{
			get { return _isPay; }
			set { _isPay = value; }
		}
	}
	
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Third_Enter_Judge_Req")]
	public class C2GS_Beauty_Third_Enter_Judge_Req
	{
	}
	
	/// <summary>
	/// The receiver sees the same isPay value whether false is sent or omitted, because the field
	/// initializer equals the DefaultValue.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Beauty_Third_Vote_Req")]
	public class C2GS_Beauty_Third_Vote_Req
	{
		private long _targetRoleId;
		private bool _isPay = false;

		[ProtoMember(1, IsRequired = true, Name=@"targetRoleId", DataFormat = DataFormat.TwosComplement)]
		public long targetRoleId
		{
			get { return _targetRoleId; }
			set { _targetRoleId = value; }
		}

		/// <summary>
		/// Only true is written for this optional bool. An absent field 2 reads back as false.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"isPay", DataFormat = DataFormat.Default), DefaultValue(false)]
		public bool isPay
		{
			get { return _isPay; }
			set { _isPay = value; }
		}
	}
}
