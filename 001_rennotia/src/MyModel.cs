/*
 * Protobuf-net message contracts: each class keeps private backing fields behind properties, and
 * each property's ProtoMember attribute sets its tag, required flag and wire format. No class has
 * behaviour of its own; all data moves through the protobuf-net serializer, which fills these
 * objects from a stream or writes them out. Some messages contain others: Company_Info carries
 * Department_Info entries, Flower_Shop_Info carries Shop_Order_Info entries, Item_Pack carries a
 * Player_Item, and three classes declare nested element types. Repeated fields are get-only lists
 * created with the object, so callers and the deserializer add to that same list rather than
 * replacing it.
 */
namespace rennotia
{

  	/// <summary>
  	/// Message with one required int. Because IsRequired is true, protobuf-net writes tag 1 even
  	/// when type is 0, so the other side always receives the field.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Advertising_Awards_Req")]
  	public class Advertising_Awards_Req
  	{

		private int _type;

		/// <summary>
		/// TwosComplement is plain varint encoding, so small non-negative values are short: 1 takes
		/// one byte. A negative int is sign-extended to 64 bits first, so -1 takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Both fields are required and are written even when they are 0. Readers match fields by tag
  	/// number, not by property name or declaration order, so tags 1 and 2 must stay as they are for
  	/// both sides to agree.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Advertising_Awards_Res")]
  	public class Advertising_Awards_Res
  	{

		private int _errorCode;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		private int _watchNum;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"watchNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int watchNum
		{
			get { return _watchNum; }
			set { _watchNum = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Pairs a required errorCode with a repeated list of nested ReceivePowerLove entries under tag
  	/// 2.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"AllReceive_Power_Love_Res")]
  	public class AllReceive_Power_Love_Res
  	{

		private int _errorCode;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		/// <summary>
		/// The list has no setter, so protobuf-net deserializes by calling Add on this instance.
		/// Reading into an object that already holds entries appends to them. An empty list writes
		/// nothing for tag 2, and a reader then gets an empty list, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<AllReceive_Power_Love_Res.ReceivePowerLove> _allReceive = new global::System.Collections.Generic.List<AllReceive_Power_Love_Res.ReceivePowerLove>();
		[global::ProtoBuf.ProtoMember(2, Name=@"allReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<AllReceive_Power_Love_Res.ReceivePowerLove> allReceive
		{
			get { return _allReceive; }
		}
  
		/// <summary>
		/// Nested contract whose message name is just ReceivePowerLove, although C# code must refer
		/// to it as AllReceive_Power_Love_Res.ReceivePowerLove.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ReceivePowerLove")]
		public class ReceivePowerLove
		{

			/// <summary>
			/// A long that is written as a varint, like the int fields. Any value that fits in 64
			/// bits survives the round trip.
			/// </summary>
			private long _girlId;

			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long girlId
			{
				get { return _girlId; }
				set { _girlId = value; }
			}

			/// <summary>
			/// Each int is written under tag 2 as its own varint, and the list order is preserved
			/// on read. For example, [3, 7] comes back as [3, 7].
			/// </summary>
			private readonly global::System.Collections.Generic.List<int> _taskGirl = new global::System.Collections.Generic.List<int>();

			[global::ProtoBuf.ProtoMember(2, Name=@"taskGirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public global::System.Collections.Generic.List<int> taskGirl
			{
				get { return _taskGirl; }
			}

		}
  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Five required fields (tags 1 to 5) are written on every serialization. The remaining three
  	/// are optional, and they are skipped when they equal their defaults or, for the list, when it
  	/// is empty.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Beauty_Contestant")]
  	public class Beauty_Contestant
  	{

		private long _roleId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}

		/// <summary>
		/// A required string with no initializer starts as null until it is assigned. Optional
		/// strings in this file start as "" instead.
		/// </summary>
		private string _roleName;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		/// <summary>
		/// girlId is declared int here, while ReceivePowerLove.girlId and
		/// Beauty_First_JoinInfo.girlId are long. All of them are varints on the wire.
		/// </summary>
		private int _girlId;

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}

		private string _girlName;

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string girlName
		{
			get { return _girlName; }
			set { _girlName = value; }
		}

		private int _score;

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		/// <summary>
		/// With DefaultValue 0 and IsRequired false, protobuf-net omits rank when it is 0. A reader
		/// that finds no tag 6 leaves the field at 0, so "rank 0" and "rank not sent" look the same
		/// after deserialization.
		/// </summary>
		private int _rank = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}

		/// <summary>
		/// Repeated ints under tag 7. An empty list writes nothing, and a reader gets an empty list
		/// back.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemList = new global::System.Collections.Generic.List<int>();

		[global::ProtoBuf.ProtoMember(7, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemList
		{
			get { return _itemList; }
		}

		/// <summary>
		/// The field starts as "" to match its DefaultValue. An empty companyName is therefore not
		/// written, and a reader that sees no tag 8 keeps "".
		/// </summary>
		private string _companyName = "";

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string companyName
		{
			get { return _companyName; }
			set { _companyName = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Tags 1 to 8 are required and always written. cloth (tag 9) and buyTCountIngot (tag 10) are
  	/// optional and dropped when they equal their defaults.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Beauty_First_JoinInfo")]
  	public class Beauty_First_JoinInfo
  	{

		private int _round;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}

		private int _themeId;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"themeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int themeId
		{
			get { return _themeId; }
			set { _themeId = value; }
		}

		/// <summary>
		/// Required string that starts as null, like the other required strings in this file.
		/// </summary>
		private string _themeName;

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"themeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string themeName
		{
			get { return _themeName; }
			set { _themeName = value; }
		}

		private int _needScore;

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"needScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needScore
		{
			get { return _needScore; }
			set { _needScore = value; }
		}

		private long _girlId;

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}

		private int _getScore;

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"getScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getScore
		{
			get { return _getScore; }
			set { _getScore = value; }
		}

		private int _freeTCount;

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"freeTCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int freeTCount
		{
			get { return _freeTCount; }
			set { _freeTCount = value; }
		}

		/// <summary>
		/// sysTime is a long, so it is wider than every int field in this message. It is encoded as
		/// a varint.
		/// </summary>
		private long _sysTime;

		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sysTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sysTime
		{
			get { return _sysTime; }
			set { _sysTime = value; }
		}

		/// <summary>
		/// An optional string defaulting to "". An empty cloth is not sent, and a missing tag 9
		/// reads back as "".
		/// </summary>
		private string _cloth = "";

		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"cloth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cloth
		{
			get { return _cloth; }
			set { _cloth = value; }
		}

		/// <summary>
		/// Optional; protobuf-net skips it when it is 0. A missing tag 10 reads back as 0.
		/// </summary>
		private int _buyTCountIngot = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"buyTCountIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyTCountIngot
		{
			get { return _buyTCountIngot; }
			set { _buyTCountIngot = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Two required ints, so both are written even at 0.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Beauty_First_JudgerInfo")]
  	public class Beauty_First_JudgerInfo
  	{

		private int _score;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}

		private int _useAddType;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"useAddType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useAddType
		{
			get { return _useAddType; }
			set { _useAddType = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Every field here is optional: zero ids and counts are left out and read back as 0. Tags jump
  	/// from 2 to 11, which protobuf allows. Adding a field must not reuse a tag that is already in
  	/// use.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Chat_Detail")]
  	public class BI_Chat_Detail
  	{

		/// <summary>
		/// Omitted from the output when it is 0, because it matches the DefaultValue.
		/// </summary>
		private int _chatNum = default(int);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int chatNum
		{
			get { return _chatNum; }
			set { _chatNum = value; }
		}

		/// <summary>
		/// Optional long defaulting to 0. Like the other optional scalars, a value of 0 is not
		/// written.
		/// </summary>
		private long _chatRoleId = default(long);

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long chatRoleId
		{
			get { return _chatRoleId; }
			set { _chatRoleId = value; }
		}

		/// <summary>
		/// Repeated nested messages under tag 11. Each element is written as its own tag-11 entry
		/// with a length prefix, and entries are read back in the same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BI_Chat_Detail.BI_Chat_Message> _messages = new global::System.Collections.Generic.List<BI_Chat_Detail.BI_Chat_Message>();

		[global::ProtoBuf.ProtoMember(11, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BI_Chat_Detail.BI_Chat_Message> messages
		{
			get { return _messages; }
		}
  
		/// <summary>
		/// All five fields are optional with default values. An element whose fields are all
		/// defaults encodes as a zero-length entry, and it still adds one item to messages on read.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Chat_Message")]
		public class BI_Chat_Message
		{

			/// <summary>
			/// Starts as "" so that an unset message equals its DefaultValue and is not written.
			/// </summary>
			private string _message = "";

			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string message
			{
				get { return _message; }
				set { _message = value; }
			}

			/// <summary>
			/// Optional long; a value of 0 is not sent and reads back as 0.
			/// </summary>
			private long _sendTime = default(long);

			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long sendTime
			{
				get { return _sendTime; }
				set { _sendTime = value; }
			}

			private int _flashId = default(int);

			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"flashId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int flashId
			{
				get { return _flashId; }
				set { _flashId = value; }
			}

			/// <summary>
			/// talkId and chatId are both optional longs that default to 0. Neither is written when
			/// it is 0.
			/// </summary>
			private long _talkId = default(long);

			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"talkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long talkId
			{
				get { return _talkId; }
				set { _talkId = value; }
			}

			private long _chatId = default(long);

			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long chatId
			{
				get { return _chatId; }
				set { _chatId = value; }
			}

		}
  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Every field is optional. Strings default to "" and numbers to 0, and fields that equal these
  	/// defaults are left out of the output.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Chat_Player")]
  	public class BI_Chat_Player
  	{

		private long _roleId = default(long);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}

		/// <summary>
		/// roleName here starts as "" and is optional, unlike Beauty_Contestant.roleName, which is
		/// required and starts as null.
		/// </summary>
		private string _roleName = "";

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}

		private string _roleLocation = "";

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleLocation
		{
			get { return _roleLocation; }
			set { _roleLocation = value; }
		}

		private string _admiralAvatar = "";

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string admiralAvatar
		{
			get { return _admiralAvatar; }
			set { _admiralAvatar = value; }
		}

		/// <summary>
		/// Only tag 5 identifies this field in the binary form. The C# property name and the Name
		/// value can change without affecting what is read or written.
		/// </summary>
		private int _Admiral_Avatar_Version = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Admiral_Avatar_Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Admiral_Avatar_Version
		{
			get { return _Admiral_Avatar_Version; }
			set { _Admiral_Avatar_Version = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Tags 1 to 9 are required scalars and strings. Tag 10 is a repeated Department_Info list, and
  	/// tags 11 and 12 are optional.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Company_Info")]
  	public class Company_Info
  	{

		private long _companyId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"companyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long companyId
		{
			get { return _companyId; }
			set { _companyId = value; }
		}

		/// <summary>
		/// Required string that starts as null until it is set. chairmanName and notice below
		/// follow the same pattern.
		/// </summary>
		private string _companyName;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"companyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string companyName
		{
			get { return _companyName; }
			set { _companyName = value; }
		}

		private int _companyRank;

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"companyRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int companyRank
		{
			get { return _companyRank; }
			set { _companyRank = value; }
		}

		private int _companyExp;

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"companyExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int companyExp
		{
			get { return _companyExp; }
			set { _companyExp = value; }
		}

		private int _staffNum;

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"staffNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int staffNum
		{
			get { return _staffNum; }
			set { _staffNum = value; }
		}

		private int _capitalNum;

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"capitalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int capitalNum
		{
			get { return _capitalNum; }
			set { _capitalNum = value; }
		}

		private long _chairmanId;

		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"chairmanId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long chairmanId
		{
			get { return _chairmanId; }
			set { _chairmanId = value; }
		}

		private string _chairmanName;

		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"chairmanName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string chairmanName
		{
			get { return _chairmanName; }
			set { _chairmanName = value; }
		}

		private string _notice;

		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string notice
		{
			get { return _notice; }
			set { _notice = value; }
		}

		/// <summary>
		/// Holds Department_Info messages in order. The list is get-only, so deserializing into an
		/// existing object appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Department_Info> _departmentInfo = new global::System.Collections.Generic.List<Department_Info>();

		[global::ProtoBuf.ProtoMember(10, Name=@"departmentInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Department_Info> departmentInfo
		{
			get { return _departmentInfo; }
		}

		/// <summary>
		/// An optional bool that defaults to false. false is not written, and an absent tag 11
		/// reads back as false.
		/// </summary>
		private bool _isAllowJoin = default(bool);

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isAllowJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isAllowJoin
		{
			get { return _isAllowJoin; }
			set { _isAllowJoin = value; }
		}

		/// <summary>
		/// Optional; 0 is omitted and a missing tag 12 reads back as 0.
		/// </summary>
		private int _ranking = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Two required ints, both written even when they are 0.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Department_Info")]
  	public class Department_Info
  	{

		private int _departmentId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"departmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int departmentId
		{
			get { return _departmentId; }
			set { _departmentId = value; }
		}

		private int _departmentGrade;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"departmentGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int departmentGrade
		{
			get { return _departmentGrade; }
			set { _departmentGrade = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// The properties start with an upper-case letter (ItemId, ItemNum), while
  	/// Explore_Fall.ItemList uses itemId and itemNum. The Name values follow the property names as
  	/// given.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Dream_Info")]
  	public class Dream_Info
  	{

		private int _ItemId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}

		private int _ItemNum;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemNum
		{
			get { return _ItemNum; }
			set { _ItemNum = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Six optional amounts (tags 1 to 6) and matching optional totals (tags 8 to 13) are stored
  	/// independently. Nothing here computes one from the other, so each value holds exactly what
  	/// was set or received. Fields left at 0 are not written.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Explore_Fall")]
  	public class Explore_Fall
  	{

		/// <summary>
		/// Optional int defaulting to 0. A value of 0 does not appear on the wire.
		/// </summary>
		private int _money = default(int);

		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}

		private int _ingot = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ingot
		{
			get { return _ingot; }
			set { _ingot = value; }
		}

		private int _oil = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int oil
		{
			get { return _oil; }
			set { _oil = value; }
		}

		private int _technology = default(int);

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int technology
		{
			get { return _technology; }
			set { _technology = value; }
		}

		private int _exp = default(int);

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}

		private int _honour = default(int);

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int honour
		{
			get { return _honour; }
			set { _honour = value; }
		}

		/// <summary>
		/// Repeated nested ItemList entries under tag 7. The class ItemList and the property
		/// itemList differ only in case, which C# allows.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Explore_Fall.ItemList> _itemList = new global::System.Collections.Generic.List<Explore_Fall.ItemList>();
		[global::ProtoBuf.ProtoMember(7, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Explore_Fall.ItemList> itemList
		{
			get { return _itemList; }
		}

		/// <summary>
		/// The total* fields are separate values from money, ingot and the other amounts above.
		/// Setting one does not update the other.
		/// </summary>
		private int _totalMoney = default(int);

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalMoney
		{
			get { return _totalMoney; }
			set { _totalMoney = value; }
		}

		private int _totalIngot = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalIngot
		{
			get { return _totalIngot; }
			set { _totalIngot = value; }
		}

		private int _totalOil = default(int);

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"totalOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalOil
		{
			get { return _totalOil; }
			set { _totalOil = value; }
		}

		private int _totalTechnology = default(int);

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"totalTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalTechnology
		{
			get { return _totalTechnology; }
			set { _totalTechnology = value; }
		}

		private int _totalExp = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalExp
		{
			get { return _totalExp; }
			set { _totalExp = value; }
		}

		private int _totalHonour = default(int);

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"totalHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalHonour
		{
			get { return _totalHonour; }
			set { _totalHonour = value; }
		}

		/// <summary>
		/// totalDropItemNum and dropItemNum are plain optional ints. The code does not tie either
		/// of them to the number of entries in itemList.
		/// </summary>
		private int _totalDropItemNum = default(int);

		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"totalDropItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalDropItemNum
		{
			get { return _totalDropItemNum; }
			set { _totalDropItemNum = value; }
		}

		private int _dropItemNum = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"dropItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropItemNum
		{
			get { return _dropItemNum; }
			set { _dropItemNum = value; }
		}

  
		/// <summary>
		/// Nested contract for itemList entries. Both fields are required, so each entry always
		/// carries tag 1 and tag 2.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemList")]
		public class ItemList
		{

			private int _itemId;

			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}

			private int _itemNum;

			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int itemNum
			{
				get { return _itemNum; }
				set { _itemNum = value; }
			}

		}
  	}
}
namespace rennotia
{

  	/// <summary>
  	/// One optional int and a repeated list of Shop_Order_Info messages.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Flower_Shop_Info")]
  	public class Flower_Shop_Info
  	{

		/// <summary>
		/// Skipped when it is 0, and read back as 0 when tag 1 is absent.
		/// </summary>
		private int _refreshSpend = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refreshSpend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshSpend
		{
			get { return _refreshSpend; }
			set { _refreshSpend = value; }
		}

		/// <summary>
		/// Get-only list of nested messages. An empty list writes nothing and reads back as empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Shop_Order_Info> _orderInfo = new global::System.Collections.Generic.List<Shop_Order_Info>();

		[global::ProtoBuf.ProtoMember(2, Name=@"orderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Shop_Order_Info> orderInfo
		{
			get { return _orderInfo; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Two required ints and an optional nested message.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Pack")]
  	public class Item_Pack
  	{

		private int _packType;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int packType
		{
			get { return _packType; }
			set { _packType = value; }
		}

		private int _serialNumber;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}

		/// <summary>
		/// The field starts as null, matching DefaultValue(null). A null reference is not written,
		/// and a reader leaves playerItem null when tag 3 is absent, so callers must check it
		/// before dereferencing.
		/// </summary>
		private Player_Item _playerItem = null;

		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Player_Item playerItem
		{
			get { return _playerItem; }
			set { _playerItem = value; }
		}

  	}
}
namespace rennotia
{

  	/// <summary>
  	/// Four required ints (tags 1 to 4) and three optional ints (tags 5 to 7) that default to 0.
  	/// </summary>
  	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Industrys")]
  	public class Job_Industrys
  	{

		private int _industry;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"industry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int industry
		{
			get { return _industry; }
			set { _industry = value; }
		}

		private int _limitRoleLv;

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"limitRoleLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limitRoleLv
		{
			get { return _limitRoleLv; }
			set { _limitRoleLv = value; }
		}

		private int _jobId;

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"jobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jobId
		{
			get { return _jobId; }
			set { _jobId = value; }
		}

		private int _jobType;

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"jobType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int jobType
		{
			get { return _jobType; }
			set { _jobType = value; }
		}

		/// <summary>
		/// endTime is an int here, while sysTime in Beauty_First_JoinInfo is a long. Being
		/// optional, it is omitted when it is 0.
		/// </summary>
		private int _endTime = default(int);

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}

		/// <summary>
		/// expReward and moneyReward are optional and skipped at 0. A reader that sees neither tag
		/// gets 0 for both.
		/// </summary>
		private int _expReward = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"expReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int expReward
		{
			get { return _expReward; }
			set { _expReward = value; }
		}

		private int _moneyReward = default(int);

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"moneyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int moneyReward
		{
			get { return _moneyReward; }
			set { _moneyReward = value; }
		}

  	}
}
