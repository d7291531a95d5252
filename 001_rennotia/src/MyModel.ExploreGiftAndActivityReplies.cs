/*
 * Declares plain data classes that protobuf-net turns into protocol buffer messages and back. No
 * class holds logic beyond field storage. Each ProtoMember number is the wire tag, so sender and
 * receiver agree only while those numbers and their DataFormats match, whatever the C# names are.
 * Required fields are always written; optional ones carry a DefaultValue equal to their
 * initializer, so protobuf-net can leave them out when unchanged and a reader that sees nothing
 * ends up with that same value. Several requests have no fields at all, while nested classes and
 * lists let one reply carry many entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
	/// <summary>
	/// Only errorCode is always written. currentExploreId and skipCost are left out while zero, so
	/// a reply with all three at zero is two bytes: tag byte 0x08 (field 1, varint), then 0x00.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Explore_Skip_Cost_Res")]
	public class Explore_Skip_Cost_Res
	{
		private int _errorCode;
		/// <summary>
		/// TwosComplement writes the plain varint of the value sign-extended to 64 bits. Values 0
		/// to 127 take one byte, but a negative code such as -1 takes ten.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _currentExploreId = default(int);
		/// <summary>
		/// The DefaultValue must stay equal to the initializer. If they differed, a value equal to
		/// DefaultValue would be skipped on write, and the reader would keep the initializer
		/// instead of that value.
		/// </summary>
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentExploreId
		{
			get { return _currentExploreId; }
			set { _currentExploreId = value; }
		}
		private int _skipCost = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"skipCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skipCost
		{
			get { return _skipCost; }
			set { _skipCost = value; }
		}
	}

	/// <summary>
	/// An instance encodes to an empty payload, so nothing in its bytes tells it apart from the
	/// other field-less messages here.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Explore_Skip_Req")]
	public class Explore_Skip_Req
	{
	}

	/// <summary>
	/// Tags 1 to 3 match Explore_Start_Res, but tag 4 here is the exploreFall message while tag 4
	/// there is the int refreshCount. Bytes of one type therefore cannot be read as the other.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Explore_Skip_Res")]
	public class Explore_Skip_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _currentExploreId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentExploreId
		{
			get { return _currentExploreId; }
			set { _currentExploreId = value; }
		}
		private int _farthestExploreId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"farthestExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int farthestExploreId
		{
			get { return _farthestExploreId; }
			set { _farthestExploreId = value; }
		}
		/// <summary>
		/// A null exploreFall is not written, and a reader that gets no field 4 keeps null, so any
		/// use must check for null first.
		/// </summary>
		private Explore_Fall _exploreFall = null;
		[DefaultValue(null)]
		[ProtoMember(4, IsRequired = false, Name=@"exploreFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Explore_Fall exploreFall
		{
			get { return _exploreFall; }
			set { _exploreFall = value; }
		}
	}

	[Serializable, ProtoContract(Name=@"Explore_Start_Req")]
	public class Explore_Start_Req
	{
	}

	/// <summary>
	/// exploreFall sits at tag 7 here, not tag 4 as in Explore_Skip_Res. refreshCount, buyCommand
	/// and buyInspire are dropped from the wire whenever they are zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Explore_Start_Res")]
	public class Explore_Start_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _currentExploreId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentExploreId
		{
			get { return _currentExploreId; }
			set { _currentExploreId = value; }
		}
		private int _farthestExploreId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"farthestExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int farthestExploreId
		{
			get { return _farthestExploreId; }
			set { _farthestExploreId = value; }
		}
		private int _refreshCount = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"refreshCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshCount
		{
			get { return _refreshCount; }
			set { _refreshCount = value; }
		}
		private int _buyCommand = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"buyCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyCommand
		{
			get { return _buyCommand; }
			set { _buyCommand = value; }
		}
		private int _buyInspire = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"buyInspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyInspire
		{
			get { return _buyInspire; }
			set { _buyInspire = value; }
		}
		private Explore_Fall _exploreFall = null;
		[DefaultValue(null)]
		[ProtoMember(7, IsRequired = false, Name=@"exploreFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Explore_Fall exploreFall
		{
			get { return _exploreFall; }
			set { _exploreFall = value; }
		}
	}

	/// <summary>
	/// Unlike the other replies here, it has no errorCode, so an instance always encodes to zero
	/// bytes.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Gift_Have_New_Res")]
	public class Gift_Have_New_Res
	{
	}

	[Serializable, ProtoContract(Name=@"Gift_Is_Has_Req")]
	public class Gift_Is_Has_Req
	{
	}

	[Serializable, ProtoContract(Name=@"Gift_Is_Has_Res")]
	public class Gift_Is_Has_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is readonly with only a getter, so protobuf-net fills it by adding to the
		/// existing instance. Deserializing into an object that already holds entries appends to
		/// them. The list is not packed: each entry becomes its own length-prefixed field 2, and an
		/// empty list writes nothing.
		/// </summary>
		private readonly List<Gift_Is_Has_Res.Gift_Catalog> _giftCatalog = new List<Gift_Is_Has_Res.Gift_Catalog>();
		[ProtoMember(2, Name=@"giftCatalog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Gift_Is_Has_Res.Gift_Catalog> giftCatalog
		{
			get { return _giftCatalog; }
		}
		/// <summary>
		/// All twelve fields are required, so every catalog entry always carries each of them,
		/// zeros and false included.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Gift_Catalog")]
		public class Gift_Catalog
		{
			private int _giftId;
			[ProtoMember(1, IsRequired = true, Name=@"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftId
			{
				get { return _giftId; }
				set { _giftId = value; }
			}
			private int _giftType;
			[ProtoMember(2, IsRequired = true, Name=@"giftType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftType
			{
				get { return _giftType; }
				set { _giftType = value; }
			}
			private int _giftSubtype;
			[ProtoMember(3, IsRequired = true, Name=@"giftSubtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftSubtype
			{
				get { return _giftSubtype; }
				set { _giftSubtype = value; }
			}
			/// <summary>
			/// Both times are 64-bit values written as varints; a negative value would take ten
			/// bytes, like the int fields.
			/// </summary>
			private long _startTime;
			[ProtoMember(4, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long startTime
			{
				get { return _startTime; }
				set { _startTime = value; }
			}
			private long _endTime;
			[ProtoMember(5, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long endTime
			{
				get { return _endTime; }
				set { _endTime = value; }
			}
			/// <summary>
			/// giftName and giftExplain have no initializer and start as null, unlike the optional
			/// strings elsewhere in these classes, which start as "".
			/// </summary>
			private string _giftName;
			[ProtoMember(6, IsRequired = true, Name=@"giftName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string giftName
			{
				get { return _giftName; }
				set { _giftName = value; }
			}
			private string _giftExplain;
			[ProtoMember(7, IsRequired = true, Name=@"giftExplain", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string giftExplain
			{
				get { return _giftExplain; }
				set { _giftExplain = value; }
			}
			/// <summary>
			/// currentValue, thresholdValue and giftReceiveNum are sent as raw ints. Nothing here
			/// compares them or limits their range.
			/// </summary>
			private int _currentValue;
			[ProtoMember(8, IsRequired = true, Name=@"currentValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int currentValue
			{
				get { return _currentValue; }
				set { _currentValue = value; }
			}
			private int _thresholdValue;
			[ProtoMember(9, IsRequired = true, Name=@"thresholdValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int thresholdValue
			{
				get { return _thresholdValue; }
				set { _thresholdValue = value; }
			}
			private int _giftReceiveNum;
			[ProtoMember(10, IsRequired = true, Name=@"giftReceiveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftReceiveNum
			{
				get { return _giftReceiveNum; }
				set { _giftReceiveNum = value; }
			}
			/// <summary>
			/// A bool is written as a varint 0 or 1. Because the field is required, false is still
			/// sent, as two bytes: tag 0x58 for field 11, then 0x00.
			/// </summary>
			private bool _isCanRepeated;
			[ProtoMember(11, IsRequired = true, Name=@"isCanRepeated", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isCanRepeated
			{
				get { return _isCanRepeated; }
				set { _isCanRepeated = value; }
			}
			private bool _isHasReceived;
			[ProtoMember(12, IsRequired = true, Name=@"isHasReceived", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isHasReceived
			{
				get { return _isHasReceived; }
				set { _isHasReceived = value; }
			}
		}

	}

	/// <summary>
	/// giftId is always written, even when it is zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Gift_Receive_Req")]
	public class Gift_Receive_Req
	{
		private int _giftId;
		[ProtoMember(1, IsRequired = true, Name=@"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int giftId
		{
			get { return _giftId; }
			set { _giftId = value; }
		}
		/// <summary>
		/// An empty activationCode is not written, so the receiver cannot tell an empty code from
		/// one never set; both read back as "".
		/// </summary>
		private string _activationCode = "";
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"activationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activationCode
		{
			get { return _activationCode; }
			set { _activationCode = value; }
		}
	}

	[Serializable, ProtoContract(Name=@"Gift_Receive_Res")]
	public class Gift_Receive_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Tags here differ from Gift_Catalog: giftExplain is tag 3 in this reply but tag 7 in the
		/// catalog entry.
		/// </summary>
		private int _giftId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int giftId
		{
			get { return _giftId; }
			set { _giftId = value; }
		}
		/// <summary>
		/// An empty giftExplain is left off the wire and reads back as "".
		/// </summary>
		private string _giftExplain = "";
		[DefaultValue("")]
		[ProtoMember(3, IsRequired = false, Name=@"giftExplain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string giftExplain
		{
			get { return _giftExplain; }
			set { _giftExplain = value; }
		}
	}

	[Serializable, ProtoContract(Name=@"Girl_Info_Req")]
	public class Girl_Info_Req
	{
	}

	[Serializable, ProtoContract(Name=@"Girl_Info_Res")]
	public class Girl_Info_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Each Role_Girl becomes its own field 2 record; with an empty list only errorCode remains
		/// on the wire. Like the other get-only lists, it is appended to on deserialize.
		/// </summary>
		private readonly List<Role_Girl> _roleGirl = new List<Role_Girl>();
		[ProtoMember(2, Name=@"roleGirl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Role_Girl> roleGirl
		{
			get { return _roleGirl; }
		}
	}

	/// <summary>
	/// roleName is omitted when it is "", so a reply can be just its errorCode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Accept_Apply_Res")]
	public class GS2C_Accept_Apply_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private string _roleName = "";
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
	}

	[Serializable, ProtoContract(Name=@"GS2C_Activity_Info_Res")]
	public class GS2C_Activity_Info_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// activityId and activityType fall back to 0 when absent, so 0 cannot be told apart from
		/// "not sent".
		/// </summary>
		private int _activityId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private int _activityType = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityType
		{
			get { return _activityType; }
			set { _activityType = value; }
		}
		/// <summary>
		/// The longs are not packed, so each id is a separate record: tag byte 0x20 plus its
		/// varint. Three ids make three field-4 records in the order of the list.
		/// </summary>
		private readonly List<long> _noRoleGirlIds = new List<long>();
		[ProtoMember(4, Name=@"noRoleGirlIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<long> noRoleGirlIds
		{
			get { return _noRoleGirlIds; }
		}
		/// <summary>
		/// activityCount and payMonth are optional nested messages. null means the field was
		/// absent, so a reply may carry either, both or neither.
		/// </summary>
		private GS2C_Activity_Info_Res.Activity_Count _activityCount = null;
		[DefaultValue(null)]
		[ProtoMember(5, IsRequired = false, Name=@"activityCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GS2C_Activity_Info_Res.Activity_Count activityCount
		{
			get { return _activityCount; }
			set { _activityCount = value; }
		}
		private GS2C_Activity_Info_Res.Activity_Pay_Month _payMonth = null;
		[DefaultValue(null)]
		[ProtoMember(6, IsRequired = false, Name=@"payMonth", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public GS2C_Activity_Info_Res.Activity_Pay_Month payMonth
		{
			get { return _payMonth; }
			set { _payMonth = value; }
		}
		/// <summary>
		/// Tags are 1, 2, 10 and 11; 3 to 9 are unused. Any tag up to 15 fits in one byte with its
		/// wire type, so each field here costs one tag byte.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Activity_Count")]
		public class Activity_Count
		{
			private int _leftCount = default(int);
			[DefaultValue(default(int))]
			[ProtoMember(1, IsRequired = false, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int leftCount
			{
				get { return _leftCount; }
				set { _leftCount = value; }
			}
			private int _maxCount = default(int);
			[DefaultValue(default(int))]
			[ProtoMember(2, IsRequired = false, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int maxCount
			{
				get { return _maxCount; }
				set { _maxCount = value; }
			}
			/// <summary>
			/// totalMaxCount and totalUseCount use tags 10 and 11, the same numbers as in
			/// GS2C_Activity_SPA_Res. leftCount, however, is tag 1 here and tag 3 there.
			/// </summary>
			private int _totalMaxCount = default(int);
			[DefaultValue(default(int))]
			[ProtoMember(10, IsRequired = false, Name=@"totalMaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int totalMaxCount
			{
				get { return _totalMaxCount; }
				set { _totalMaxCount = value; }
			}
			private int _totalUseCount = default(int);
			[DefaultValue(default(int))]
			[ProtoMember(11, IsRequired = false, Name=@"totalUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int totalUseCount
			{
				get { return _totalUseCount; }
				set { _totalUseCount = value; }
			}
		}

		[Serializable, ProtoContract(Name=@"Activity_Pay_Month")]
		public class Activity_Pay_Month
		{
			/// <summary>
			/// An empty goodRegId is not sent and reads back as "".
			/// </summary>
			private string _goodRegId = "";
			[DefaultValue("")]
			[ProtoMember(1, IsRequired = false, Name=@"goodRegId", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string goodRegId
			{
				get { return _goodRegId; }
				set { _goodRegId = value; }
			}
			/// <summary>
			/// false is the default, so a reader that finds no field 2 gets false, the same as an
			/// explicit false.
			/// </summary>
			private bool _canReceive = default(bool);
			[DefaultValue(default(bool))]
			[ProtoMember(2, IsRequired = false, Name=@"canReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool canReceive
			{
				get { return _canReceive; }
				set { _canReceive = value; }
			}
			/// <summary>
			/// The card times are 64-bit varints and are omitted while zero, so 0 reads as "not
			/// set".
			/// </summary>
			private long _cardStartTime = default(long);
			[DefaultValue(default(long))]
			[ProtoMember(3, IsRequired = false, Name=@"cardStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long cardStartTime
			{
				get { return _cardStartTime; }
				set { _cardStartTime = value; }
			}
			private long _cardEndTime = default(long);
			[DefaultValue(default(long))]
			[ProtoMember(4, IsRequired = false, Name=@"cardEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long cardEndTime
			{
				get { return _cardEndTime; }
				set { _cardEndTime = value; }
			}
		}

	}

	/// <summary>
	/// Every field is optional with a zero default, so an all-zero entry encodes to no bytes.
	/// Inside GS2C_Activity_List_Res it still takes a list slot as an empty record of two bytes:
	/// tag 0x12, then length 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"BI_Activity")]
	public class BI_Activity
	{
		private int _activityId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(1, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private int _activityType = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"activityType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityType
		{
			get { return _activityType; }
			set { _activityType = value; }
		}
		private int _activeStatus = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"activeStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activeStatus
		{
			get { return _activeStatus; }
			set { _activeStatus = value; }
		}
		private long _nextActiveTime = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(4, IsRequired = false, Name=@"nextActiveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long nextActiveTime
		{
			get { return _nextActiveTime; }
			set { _nextActiveTime = value; }
		}
		/// <summary>
		/// limitRoleLv and activitySlotId, like the fields above, are omitted when zero.
		/// </summary>
		private int _limitRoleLv = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(5, IsRequired = false, Name=@"limitRoleLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limitRoleLv
		{
			get { return _limitRoleLv; }
			set { _limitRoleLv = value; }
		}
		private int _activitySlotId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(6, IsRequired = false, Name=@"activitySlotId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitySlotId
		{
			get { return _activitySlotId; }
			set { _activitySlotId = value; }
		}
	}

	[Serializable, ProtoContract(Name=@"GS2C_Activity_List_Res")]
	public class GS2C_Activity_List_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Entries are decoded in wire order and appended to this readonly list, so their order
		/// follows the sender's order.
		/// </summary>
		private readonly List<BI_Activity> _activitys = new List<BI_Activity>();
		[ProtoMember(2, Name=@"activitys", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_Activity> activitys
		{
			get { return _activitys; }
		}
	}

	/// <summary>
	/// This flat reply repeats counters found in Activity_Count, but at tags 3, 10 and 11 instead
	/// of 1, 10 and 11, together with a single noRoleGirlId rather than a list.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Activity_SPA_Res")]
	public class GS2C_Activity_SPA_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _activityId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private int _leftCount = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(3, IsRequired = false, Name=@"leftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leftCount
		{
			get { return _leftCount; }
			set { _leftCount = value; }
		}
		/// <summary>
		/// noRoleGirlId is a long and is left out when zero.
		/// </summary>
		private long _noRoleGirlId = default(long);
		[DefaultValue(default(long))]
		[ProtoMember(4, IsRequired = false, Name=@"noRoleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long noRoleGirlId
		{
			get { return _noRoleGirlId; }
			set { _noRoleGirlId = value; }
		}
		private int _totalMaxCount = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(10, IsRequired = false, Name=@"totalMaxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalMaxCount
		{
			get { return _totalMaxCount; }
			set { _totalMaxCount = value; }
		}
		private int _totalUseCount = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(11, IsRequired = false, Name=@"totalUseCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalUseCount
		{
			get { return _totalUseCount; }
			set { _totalUseCount = value; }
		}
	}

	/// <summary>
	/// buyPoseIndex and buyEnterIngot are required and always sent, even at zero, while activityId
	/// is dropped when zero.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Activity_Start_SPA_Res")]
	public class GS2C_Activity_Start_SPA_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _activityId = default(int);
		[DefaultValue(default(int))]
		[ProtoMember(2, IsRequired = false, Name=@"activityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activityId
		{
			get { return _activityId; }
			set { _activityId = value; }
		}
		private int _buyPoseIndex;
		[ProtoMember(3, IsRequired = true, Name=@"buyPoseIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyPoseIndex
		{
			get { return _buyPoseIndex; }
			set { _buyPoseIndex = value; }
		}
		private int _buyEnterIngot;
		[ProtoMember(4, IsRequired = true, Name=@"buyEnterIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyEnterIngot
		{
			get { return _buyEnterIngot; }
			set { _buyEnterIngot = value; }
		}
	}

	/// <summary>
	/// Holds only the required errorCode, so its encoding is that one varint field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Add_Friend_Res")]
	public class GS2C_Add_Friend_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}

	[Serializable, ProtoContract(Name=@"GS2C_Add_Role_Current_Life_Res")]
	public class GS2C_Add_Role_Current_Life_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// money is required and always sent. A negative amount would take ten bytes, since it uses
		/// TwosComplement.
		/// </summary>
		private int _money;
		[ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		/// <summary>
		/// Each RoleCurrentLife is a separate length-prefixed field 3 record, appended on
		/// deserialize to this readonly list.
		/// </summary>
		private readonly List<GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> _roleCurrentLife = new List<GS2C_Add_Role_Current_Life_Res.RoleCurrentLife>();
		[ProtoMember(3, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> roleCurrentLife
		{
			get { return _roleCurrentLife; }
		}
		/// <summary>
		/// Both fields are required, so every entry always holds an id and a value. Its int member
		/// shares the name roleCurrentLife with the outer list property, but it belongs to this
		/// nested class.
		/// </summary>
		[Serializable, ProtoContract(Name=@"RoleCurrentLife")]
		public class RoleCurrentLife
		{
			/// <summary>
			/// roleWarShipId is a 64-bit varint; roleCurrentLife below is a 32-bit int, written the
			/// same way.
			/// </summary>
			private long _roleWarShipId;
			[ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long roleWarShipId
			{
				get { return _roleWarShipId; }
				set { _roleWarShipId = value; }
			}
			private int _roleCurrentLife;
			[ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleCurrentLife
			{
				get { return _roleCurrentLife; }
				set { _roleCurrentLife = value; }
			}
		}

	}

}
