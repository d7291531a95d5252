#pragma warning disable CS1591, CS0612, CS3021
namespace rennotia {

	/// <summary>
	/// Only errorCode is required here. Every other scalar is optional with a declared default, so
	/// protobuf-net leaves it off the wire when it equals that default. A reader therefore cannot
	/// tell a value of zero from a field that was never sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Send_Degree_Up_Res")]
	public class GS2C_Send_Degree_Up_Res
	{
		private int _errorCode;
		/// <summary>
		/// IsRequired makes protobuf-net write this field even when it is zero. An errorCode of 0
		/// still costs two bytes: the tag 0x08 (field 1, varint wire type) followed by the value
		/// 0x00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The initializer and the DefaultValue attribute must stay equal. protobuf-net skips
		/// writing a value equal to DefaultValue, and a missing field keeps whatever the
		/// initializer set. If they differed, a sent default would come back as the initializer
		/// value.
		/// </summary>
		private int _roleRank = (int)0;
		/// <summary>
		/// TwosComplement is the plain varint encoding. 300 encodes as the two bytes AC 02, while
		/// any negative int takes ten bytes because it is sign-extended to 64 bits.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int roleRank
		{
			get { return _roleRank; }
			set { _roleRank = value; }
		}
		private int _roleFeat = (int)0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int roleFeat
		{
			get { return _roleFeat; }
			set { _roleFeat = value; }
		}
		private int _nextLevelFeat = (int)0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextLevelFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int nextLevelFeat
		{
			get { return _nextLevelFeat; }
			set { _nextLevelFeat = value; }
		}
		private int _commandUp = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"commandUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int commandUp
		{
			get { return _commandUp; }
			set { _commandUp = value; }
		}
		private int _intelligenceUp = (int)0;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"intelligenceUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int intelligenceUp
		{
			get { return _intelligenceUp; }
			set { _intelligenceUp = value; }
		}
		private int _chivalrousUp = (int)0;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chivalrousUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int chivalrousUp
		{
			get { return _chivalrousUp; }
			set { _chivalrousUp = value; }
		}
		private int _maxLifeUp = (int)0;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxLifeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int maxLifeUp
		{
			get { return _maxLifeUp; }
			set { _maxLifeUp = value; }
		}
		/// <summary>
		/// default(int) is 0, so this behaves exactly like the (int)0 defaults above: an itemId of
		/// 0 is not sent.
		/// </summary>
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// The list has no setter, so protobuf-net fills it through the getter by adding each
		/// decoded element. It is not marked packed, so every element carries its own tag. For
		/// example, skills 1, 2, 3 go out as 50 01 50 02 50 03, where 0x50 is field 10 with the
		/// varint wire type. Deserializing into an instance that already holds items appends to
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _skillList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(10, Name=@"skillList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> skillList
		{
			get { return _skillList; }
		}
	
		/// <summary>
		/// Each WarShip_Basic_Info is written as a length-delimited embedded message under tag 0x5A
		/// (field 11, wire type 2). An empty list writes nothing at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> _warshipInfos = new global::System.Collections.Generic.List<GS2C_Send_Degree_Up_Res.WarShip_Basic_Info>();
		[global::ProtoBuf.ProtoMember(11, Name=@"warshipInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> warshipInfos
		{
			get { return _warshipInfos; }
		}
	
		/// <summary>
		/// DataFormat.Default for a bool is a one-byte varint, 0 or 1. Because the default is
		/// false, only true is ever sent.
		/// </summary>
		private bool _isAtOnceShow = default(bool);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isAtOnceShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isAtOnceShow
		{
			get { return _isAtOnceShow; }
			set { _isAtOnceShow = value; }
		}
		/// <summary>
		/// Field 13 with the varint wire type gives the tag byte 0x68 (13 shifted left by 3).
		/// Numbers up to 15 still fit the tag in a single byte.
		/// </summary>
		private int _maxShipNumberUp = (int)0;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"maxShipNumberUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int maxShipNumberUp
		{
			get { return _maxShipNumberUp; }
			set { _maxShipNumberUp = value; }
		}
	
		/// <summary>
		/// All three members are optional with zero or false defaults. A default instance therefore
		/// serializes to no bytes, and an element like that inside warshipInfos appears as just 5A
		/// 00.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Basic_Info")]
		public class WarShip_Basic_Info
		{
			/// <summary>
			/// new long() is 0, the same value as the DefaultValue below, so the initializer and
			/// the attribute agree.
			/// </summary>
			private long _roleWarshipId = new long();
			/// <summary>
			/// A long written as TwosComplement is a varint of up to ten bytes. Small positive ids
			/// stay short, and negative ones always take the full ten.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long roleWarshipId
			{
				get { return _roleWarshipId; }
				set { _roleWarshipId = value; }
			}
			private int _warshipRank = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"warshipRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int warshipRank
			{
				get { return _warshipRank; }
				set { _warshipRank = value; }
			}
			/// <summary>
			/// The flag defaults to false and is only written when true, like isAtOnceShow in the
			/// enclosing class.
			/// </summary>
			private bool _isAdmiral = default(bool);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isAdmiral", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isAdmiral
			{
				get { return _isAdmiral; }
				set { _isAdmiral = value; }
			}
		}
	
	}

	/// <summary>
	/// All four fields are required, so each of them is written even at its default: 0, 0, 0, and
	/// whatever title holds.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Send_Email_Res")]
	public class GS2C_Send_Email_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private long _emailId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"emailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long emailId
		{
			get { return _emailId; }
			set { _emailId = value; }
		}
		/// <summary>
		/// emailType is a plain int with no range checks. Any value the peer sends, including
		/// negatives, is stored as-is.
		/// </summary>
		private int _emailType;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"emailType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int emailType
		{
			get { return _emailType; }
			set { _emailType = value; }
		}
		/// <summary>
		/// There is no initializer, so title stays null until it is assigned or read from the
		/// stream.
		/// </summary>
		private string _title;
		/// <summary>
		/// Strings travel as length-delimited UTF-8 under tag 0x22 (field 4, wire type 2), with the
		/// byte length written before the text.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
	}

	/// <summary>
	/// Apart from errorCode every field is optional and defaults to zero or false. A reply carrying
	/// only an error code serializes to just field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Shop_Buy_Res")]
	public class GS2C_Shop_Buy_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _itemId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// limitCount and haveBuyCount are separate fields with nothing tying them together here.
		/// Any comparison between them happens in code that reads this object.
		/// </summary>
		private int _limitCount = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"limitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int limitCount
		{
			get { return _limitCount; }
			set { _limitCount = value; }
		}
		private int _haveBuyCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"haveBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int haveBuyCount
		{
			get { return _haveBuyCount; }
			set { _haveBuyCount = value; }
		}
		private int _shopId = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		/// <summary>
		/// girlId is a long while itemId and shopId are ints. Changing either type would break
		/// decoding of values that were written with the other width.
		/// </summary>
		private long _girlId = default(long);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		/// <summary>
		/// Written only when true, so a reply without this field reads back as false.
		/// </summary>
		private bool _isFirstGet = default(bool);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isFirstGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFirstGet
		{
			get { return _isFirstGet; }
			set { _isFirstGet = value; }
		}
		private int _itemNum = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
	}

	/// <summary>
	/// The field numbers and types match GS2C_Shop_Refresh_Res exactly: goods 2, shopId 3,
	/// refreshTime 4, refreshMoney 5, shopName 6. The difference is that fields 3 to 6 are required
	/// here and optional there, so this class always writes them, even at zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Shop_Get_Goods_Res")]
	public class GS2C_Shop_Get_Goods_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The read-only list is filled by protobuf-net. Each Shop_Goods item becomes its own
		/// length-delimited entry under field 2, and the list stays empty when none arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Shop_Goods> _goods = new global::System.Collections.Generic.List<Shop_Goods>();
		[global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Shop_Goods> goods
		{
			get { return _goods; }
		}
	
		private int _shopId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		/// <summary>
		/// As a required long, refreshTime is written even when it is 0. The value is stored as
		/// received, with no unit conversion.
		/// </summary>
		private long _refreshTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long refreshTime
		{
			get { return _refreshTime; }
			set { _refreshTime = value; }
		}
		private int _refreshMoney;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"refreshMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshMoney
		{
			get { return _refreshMoney; }
			set { _refreshMoney = value; }
		}
		/// <summary>
		/// shopName has no initializer, so it is null until set. This differs from
		/// GS2C_Shop_Refresh_Res, whose shopName starts as an empty string.
		/// </summary>
		private string _shopName;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"shopName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string shopName
		{
			get { return _shopName; }
			set { _shopName = value; }
		}
	}

	/// <summary>
	/// goods works the same way as in the other shop replies. promotionId and limitTime are
	/// optional and omitted at zero, so a reply without a promotion decodes with both set to 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Shop_Push_Goods_Res")]
	public class GS2C_Shop_Push_Goods_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly global::System.Collections.Generic.List<Shop_Goods> _goods = new global::System.Collections.Generic.List<Shop_Goods>();
		[global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Shop_Goods> goods
		{
			get { return _goods; }
		}
	
		private int _promotionId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"promotionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int promotionId
		{
			get { return _promotionId; }
			set { _promotionId = value; }
		}
		/// <summary>
		/// A limitTime of 0 is never sent and reads back as 0. Code reading this field cannot
		/// distinguish "no limit sent" from an explicit zero.
		/// </summary>
		private long _limitTime = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long limitTime
		{
			get { return _limitTime; }
			set { _limitTime = value; }
		}
	}

	/// <summary>
	/// This class uses the same field layout as GS2C_Shop_Get_Goods_Res, but shopId, refreshTime,
	/// refreshMoney and shopName are optional. Zero values and an empty name are left off the wire.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Shop_Refresh_Res")]
	public class GS2C_Shop_Refresh_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly global::System.Collections.Generic.List<Shop_Goods> _goods = new global::System.Collections.Generic.List<Shop_Goods>();
		[global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Shop_Goods> goods
		{
			get { return _goods; }
		}
	
		private int _shopId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		private long _refreshTime = default(long);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long refreshTime
		{
			get { return _refreshTime; }
			set { _refreshTime = value; }
		}
		private int _refreshMoney = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int refreshMoney
		{
			get { return _refreshMoney; }
			set { _refreshMoney = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue are both the empty string. An empty name is therefore
		/// not sent, and a reply without field 6 reads back as "" rather than null.
		/// </summary>
		private string _shopName = "";
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"shopName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string shopName
		{
			get { return _shopName; }
			set { _shopName = value; }
		}
	}

	/// <summary>
	/// Both fields are required, so even a reply of 0 and false is written as four bytes: 08 00 10
	/// 00.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Skill_Change_Res")]
	public class GS2C_Skill_Change_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// A bool that is required is written even when false, as the tag 0x10 (field 2, varint)
		/// followed by 0x00.
		/// </summary>
		private bool _changeResult;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"changeResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool changeResult
		{
			get { return _changeResult; }
			set { _changeResult = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Skill_Mes_Res")]
	public class GS2C_Skill_Mes_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The property is named skill in lowercase and holds elements of the nested Skill class.
		/// Each element is encoded as an embedded message under field 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GS2C_Skill_Mes_Res.Skill> _skill = new global::System.Collections.Generic.List<GS2C_Skill_Mes_Res.Skill>();
		[global::ProtoBuf.ProtoMember(2, Name=@"skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Skill_Mes_Res.Skill> skill
		{
			get { return _skill; }
		}
	
		/// <summary>
		/// All four ints are required. Every Skill element on the wire therefore carries four
		/// tag/value pairs, at least eight bytes, even when every value is zero.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Skill")]
		public class Skill
		{
			private int _Skill_Id;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Skill_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Id
			{
				get { return _Skill_Id; }
				set { _Skill_Id = value; }
			}
			private int _Skill_Type;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Skill_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Type
			{
				get { return _Skill_Type; }
				set { _Skill_Type = value; }
			}
			/// <summary>
			/// Skill_Beging_Time and Skill_Time are 32-bit ints. Any value beyond int range cannot
			/// be represented without changing the field type on both sides.
			/// </summary>
			private int _Skill_Beging_Time;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Skill_Beging_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Beging_Time
			{
				get { return _Skill_Beging_Time; }
				set { _Skill_Beging_Time = value; }
			}
			private int _Skill_Time;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Skill_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int Skill_Time
			{
				get { return _Skill_Time; }
				set { _Skill_Time = value; }
			}
		}
	
	}

	/// <summary>
	/// This contract carries nothing but the required errorCode. An errorCode of 0 serializes to
	/// exactly 08 00.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Statistics_Client_Res")]
	public class GS2C_Statistics_Client_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}

	/// <summary>
	/// buddys holds nested Buddy messages, each written as a length-delimited embedded message
	/// under field 2.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Subject_Get_Buddy_Res")]
	public class GS2C_Subject_Get_Buddy_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly global::System.Collections.Generic.List<GS2C_Subject_Get_Buddy_Res.Buddy> _buddys = new global::System.Collections.Generic.List<GS2C_Subject_Get_Buddy_Res.Buddy>();
		[global::ProtoBuf.ProtoMember(2, Name=@"buddys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Subject_Get_Buddy_Res.Buddy> buddys
		{
			get { return _buddys; }
		}
	
		/// <summary>
		/// All six Buddy fields are required. Every element is written with all six values, and the
		/// two string members stay null until set.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Buddy")]
		public class Buddy
		{
			private int _buddyType;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buddyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int buddyType
			{
				get { return _buddyType; }
				set { _buddyType = value; }
			}
			/// <summary>
			/// buddyId is a long, while familyId further down is a string. The two ids are encoded
			/// differently: varint versus length-delimited.
			/// </summary>
			private long _buddyId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buddyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long buddyId
			{
				get { return _buddyId; }
				set { _buddyId = value; }
			}
			private string _buddyName;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"buddyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string buddyName
			{
				get { return _buddyName; }
				set { _buddyName = value; }
			}
			private int _rewardType;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rewardType
			{
				get { return _rewardType; }
				set { _rewardType = value; }
			}
			private int _rewardParam;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewardParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rewardParam
			{
				get { return _rewardParam; }
				set { _rewardParam = value; }
			}
			/// <summary>
			/// familyId is declared as a string with DataFormat.Default, so it travels as
			/// length-delimited UTF-8 rather than as a number.
			/// </summary>
			private string _familyId;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"familyId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string familyId
			{
				get { return _familyId; }
				set { _familyId = value; }
			}
		}
	
	}

	/// <summary>
	/// subjects holds nested Subject messages under field 2, and it is empty when none are sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Subject_Get_Res")]
	public class GS2C_Subject_Get_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly global::System.Collections.Generic.List<GS2C_Subject_Get_Res.Subject> _subjects = new global::System.Collections.Generic.List<GS2C_Subject_Get_Res.Subject>();
		[global::ProtoBuf.ProtoMember(2, Name=@"subjects", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Subject_Get_Res.Subject> subjects
		{
			get { return _subjects; }
		}
	
		/// <summary>
		/// All four fields are required. GS2C_Subject_RewardExtra_Res has the same subjectId,
		/// score, totalScore and subjectNum properties but under different numbers (2, 3, 4 and 6),
		/// so a Subject cannot be decoded as that class or the other way round.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Subject")]
		public class Subject
		{
			private int _subjectId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int subjectId
			{
				get { return _subjectId; }
				set { _subjectId = value; }
			}
			private int _score;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int score
			{
				get { return _score; }
				set { _score = value; }
			}
			private int _totalScore;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int totalScore
			{
				get { return _totalScore; }
				set { _totalScore = value; }
			}
			private int _subjectNum;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"subjectNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int subjectNum
			{
				get { return _subjectNum; }
				set { _subjectNum = value; }
			}
		}
	
	}

	/// <summary>
	/// All thirteen fields are required. Each of the six values has a Max counterpart exactly six
	/// field numbers higher: light is 2 and lightMax is 8, land is 7 and landMax is 13. A
	/// maintainer adding a pair must keep both numbers unique.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Subject_Properties_Res")]
	public class GS2C_Subject_Properties_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Each value is a plain required int. No check here keeps it at or below its Max field.
		/// </summary>
		private int _light;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"light", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int light
		{
			get { return _light; }
			set { _light = value; }
		}
		private int _dark;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dark", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dark
		{
			get { return _dark; }
			set { _dark = value; }
		}
		private int _wind;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"wind", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int wind
		{
			get { return _wind; }
			set { _wind = value; }
		}
		private int _fire;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"fire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fire
		{
			get { return _fire; }
			set { _fire = value; }
		}
		private int _water;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"water", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int water
		{
			get { return _water; }
			set { _water = value; }
		}
		private int _land;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"land", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int land
		{
			get { return _land; }
			set { _land = value; }
		}
		/// <summary>
		/// lightMax is field 8, six above light. The same offset holds for darkMax through landMax.
		/// </summary>
		private int _lightMax;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"lightMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lightMax
		{
			get { return _lightMax; }
			set { _lightMax = value; }
		}
		private int _darkMax;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"darkMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int darkMax
		{
			get { return _darkMax; }
			set { _darkMax = value; }
		}
		private int _windMax;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"windMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int windMax
		{
			get { return _windMax; }
			set { _windMax = value; }
		}
		private int _fireMax;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"fireMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fireMax
		{
			get { return _fireMax; }
			set { _fireMax = value; }
		}
		private int _waterMax;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"waterMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int waterMax
		{
			get { return _waterMax; }
			set { _waterMax = value; }
		}
		private int _landMax;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"landMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int landMax
		{
			get { return _landMax; }
			set { _landMax = value; }
		}
	}

	/// <summary>
	/// Field 1 is errorCode as usual. isComplete sits at field 5, between totalScore and
	/// subjectNum, so its number is out of step with the order of the property names.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Subject_RewardExtra_Res")]
	public class GS2C_Subject_RewardExtra_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _subjectId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}
		private int _score;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		private int _totalScore;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalScore
		{
			get { return _totalScore; }
			set { _totalScore = value; }
		}
		/// <summary>
		/// Because this bool is required, it is written as 28 00 when false, where 0x28 is field 5
		/// with the varint wire type.
		/// </summary>
		private bool _isComplete;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isComplete", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isComplete
		{
			get { return _isComplete; }
			set { _isComplete = value; }
		}
		private int _subjectNum;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"subjectNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int subjectNum
		{
			get { return _subjectNum; }
			set { _subjectNum = value; }
		}
	}

}

#pragma warning restore CS1591, CS0612, CS3021
