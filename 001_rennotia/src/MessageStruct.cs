/*
 * Declares the client request messages that protobuf-net serializes. Each class holds private
 * fields behind properties, and the ProtoMember attributes on those properties set each field's
 * number, its wire encoding and whether it is always written. Code elsewhere fills a request's
 * properties and passes the object to the serializer, which writes the members in field-number
 * order. No class holds logic or shares state with another. Classes with no members encode to an
 * empty payload, so their type alone distinguishes them. Field numbers, not property names or Name
 * values, identify data on the wire, so renumbering breaks any peer built against the old numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia {
	/// <summary>
	/// The ProtoContract Name labels the message for schema purposes only; protobuf bytes carry
	/// field numbers and never names, so renaming the C# class or Name leaves the encoded form
	/// unchanged.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Statistics_Client_Req")]
	public  class C2GS_Statistics_Client_Req
	{
		private long _requestTime;
		/// <summary>
		/// Created once and never replaced. protobuf-net adds decoded entries to this same instance
		/// through the getter, which is why the property needs no setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _clientAction = new global::System.Collections.Generic.List<string>();

		/// <summary>
		/// IsRequired = true makes protobuf-net write field 1 even when it is 0. TwosComplement
		/// gives plain varint encoding, where small positives are short and any negative value
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"requestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long requestTime
		{
			get { return _requestTime; }
			set { _requestTime = value; }
		}

		/// <summary>
		/// Each string goes out as its own length-delimited entry tagged 2, in list order. An empty
		/// list writes nothing, so on decode an empty list and an absent field look the same.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"clientAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> clientAction
		{
			get { return _clientAction; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Subject_Get_Buddy_Req")]
	public  class C2GS_Subject_Get_Buddy_Req
	{
		private int _subjectId;

		/// <summary>
		/// Because the field is required, a subjectId of 0 still appears on the wire rather than
		/// being skipped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Subject_Get_Req")]
	public  class C2GS_Subject_Get_Req
	{
		private int _Subject_Type;

		/// <summary>
		/// The property keeps its mixed casing in both C# and Name; only field number 1 matters
		/// when decoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Subject_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Subject_Type
		{
			get { return _Subject_Type; }
			set { _Subject_Type = value; }
		}

	}

	/// <summary>
	/// Has no members, so serializing it yields zero bytes; any meaning comes from which type is
	/// sent, not from a payload.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Subject_Properties_Req")]
	public  class C2GS_Subject_Properties_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Subject_RewardExtra_Req")]
	public  class C2GS_Subject_RewardExtra_Req
	{
		private int _subjectId;
		/// <summary>
		/// Holds elements of another contract type. As with clientAction, protobuf-net fills this
		/// instance in place, and each element is written as a separate field-2 entry in list
		/// order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Subject_RewardExtra> _rewardExtras = new global::System.Collections.Generic.List<Subject_RewardExtra>();
		/// <summary>
		/// The initializer and the DefaultValue(false) below must agree. If the initializer were
		/// true, a false value would be skipped on write and then decode back as true.
		/// </summary>
		private bool _isCompleate = false;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, Name=@"rewardExtras", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Subject_RewardExtra> rewardExtras
		{
			get { return _rewardExtras; }
		}

		/// <summary>
		/// Field 3 is optional. protobuf-net omits it when the value equals false, so true costs
		/// two bytes (tag 24 and value 1) and false costs none.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isCompleate", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isCompleate
		{
			get { return _isCompleate; }
			set { _isCompleate = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Subject_Study_Flash_Req")]
	public  class C2GS_Subject_Study_Flash_Req
	{
		private int _subjectId;

		/// <summary>
		/// Required, so the id is always encoded, including 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}
	}

	/// <summary>
	/// Carries five required numbers that are written on every send, zeros included. Field 2 is a
	/// long and the other four are int.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Subject_Study_Req")]
	public  class C2GS_Subject_Study_Req
	{
		private int _subjectId;
		/// <summary>
		/// Encoded as a 64-bit varint: values up to 127 take one byte, and 300 takes two, since
		/// each byte carries seven bits.
		/// </summary>
		private long _inviteBuddyId;
		private int _inviteBuddyType;
		private int _buddyReward;
		private int _rewardType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int subjectId
		{
			get { return _subjectId; }
			set { _subjectId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"inviteBuddyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long inviteBuddyId
		{
			get { return _inviteBuddyId; }
			set { _inviteBuddyId = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"inviteBuddyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int inviteBuddyType
		{
			get { return _inviteBuddyType; }
			set { _inviteBuddyType = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"buddyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buddyReward
		{
			get { return _buddyReward; }
			set { _buddyReward = value; }
		}

		/// <summary>
		/// The last of five consecutive field numbers. A new member here would need a number above
		/// 5 so that existing fields keep their meaning.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}

	}

	/// <summary>
	/// Empty contract; it encodes to zero bytes like the other member-less requests.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_System_Notice_Req")]
	public  class C2GS_System_Notice_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_Accelerate_Req")]
	public  class C2GS_TaskDaily_Accelerate_Req
	{
		private int _taskId;

		/// <summary>
		/// Required int in varint form. A task id of 1 encodes as the tag byte 8 followed by the
		/// byte 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_Complete_Req")]
	public  class C2GS_TaskDaily_Complete_Req
	{
		private int _taskId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_Flush_CanComplete_Req")]
	public  class C2GS_TaskDaily_Flush_CanComplete_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_GetList_Req")]
	public  class C2GS_TaskDaily_GetList_Req
	{
	}

	/// <summary>
	/// Two required ints, numbered 1 and 2, both written even when zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_GetRandom_Req")]
	public  class C2GS_TaskDaily_GetRandom_Req
	{
		private int _taskId;
		private int _refreshType;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refreshType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshType
		{
			get { return _refreshType; }
			set { _refreshType = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_GetRunning_Req")]
	public  class C2GS_TaskDaily_GetRunning_Req
	{
		private int _taskCategory;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskCategory
		{
			get { return _taskCategory; }
			set { _taskCategory = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_Quit_Req")]
	public  class C2GS_TaskDaily_Quit_Req
	{
		private int _taskId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}

	/// <summary>
	/// Mixes three required fields with two optional ones. Only cellId and mapType may be dropped
	/// from the output.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_Accept_Req")]
	public  class C2GS_Task_Accept_Req
	{
		private int _taskId;
		private int _girlId;
		private bool _isBranch;
		/// <summary>
		/// cellId and mapType start at 0, matching their DefaultValue(default(int)). A 0 is
		/// therefore left off the wire and decodes back to 0; any other value is written.
		/// </summary>
		private int _cellId = 0;
		private int _mapType = 0;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}

		/// <summary>
		/// A required bool is always written as its tag followed by a one-byte varint, 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isBranch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBranch
		{
			get { return _isBranch; }
			set { _isBranch = value; }
		}

		/// <summary>
		/// Optional field 4. If cellId is set to 5, the tag byte 32 and the byte 5 are written; at
		/// 0 nothing is.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"cellId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cellId
		{
			get { return _cellId; }
			set { _cellId = value; }
		}

		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}
	}

	/// <summary>
	/// Both ids are required, so a request always carries two varint fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_Complete_Req")]
	public  class C2GS_Task_Complete_Req
	{
		private int _taskId;
		private int _girlId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_Delete_Req")]
	public  class C2GS_Task_Delete_Req
	{
		private int _taskId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}

	/// <summary>
	/// Three required ints numbered 1 to 3 in declaration order, each written regardless of value.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_GetAccept_Req")]
	public  class C2GS_Task_GetAccept_Req
	{
		private int _girlId;
		private int _triggerEvent;
		private int _triggerSite;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"triggerEvent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int triggerEvent
		{
			get { return _triggerEvent; }
			set { _triggerEvent = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"triggerSite", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int triggerSite
		{
			get { return _triggerSite; }
			set { _triggerSite = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_GetCompleted_Req")]
	public  class C2GS_Task_GetCompleted_Req
	{
		private int _girlId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_GetRunning_Req")]
	public  class C2GS_Task_GetRunning_Req
	{
	}

	/// <summary>
	/// Combines a varint int with a fixed-width float.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_Take_Picture_Req")]
	public  class C2GS_Task_Take_Picture_Req
	{
		private int _nowProgress;
		private float _posTiming;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"nowProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nowProgress
		{
			get { return _nowProgress; }
			set { _nowProgress = value; }
		}

		/// <summary>
		/// FixedSize on a float gives protobuf's 32-bit little-endian encoding: always four bytes
		/// after the tag, whatever the value. The float type has no varint form.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posTiming", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posTiming
		{
			get { return _posTiming; }
			set { _posTiming = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Term_Choose_Dept_Req")]
	public  class C2GS_Term_Choose_Dept_Req
	{
		private int _deptId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"deptId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int deptId
		{
			get { return _deptId; }
			set { _deptId = value; }
		}

	}

	/// <summary>
	/// This and the next two Tower requests have no members and encode to empty payloads.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Tower_BaseInfo_Req")]
	public  class C2GS_Tower_BaseInfo_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Tower_Buff_Req")]
	public  class C2GS_Tower_Buff_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Tower_Exit_Req")]
	public  class C2GS_Tower_Exit_Req
	{
	}


	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Transform_MagicStone_Req")]
	public  class C2GS_Transform_MagicStone_Req
	{
		private int _magicStoneId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"magicStoneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int magicStoneId
		{
			get { return _magicStoneId; }
			set { _magicStoneId = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TreasureIsland_Initial_Req")]
	public  class C2GS_TreasureIsland_Initial_Req
	{
	}

	/// <summary>
	/// Single required count field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TreasureIsland_Lottery_Req")]
	public  class C2GS_TreasureIsland_Lottery_Req
	{
		private int _lotteryCount;

		/// <summary>
		/// With TwosComplement, a value of -1 is sign-extended to 64 bits and takes ten bytes;
		/// non-negative counts stay compact.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lotteryCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lotteryCount
		{
			get { return _lotteryCount; }
			set { _lotteryCount = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Avatar_Req")]
	public  class C2GS_Update_Role_Avatar_Req
	{
		/// <summary>
		/// Has no initializer, so it is null until a caller sets it.
		/// </summary>
		private string _roleAvatar;

		/// <summary>
		/// Strings are written as a length prefix followed by UTF-8 bytes. A two-character ASCII
		/// value takes a tag byte, a length byte of 2 and two data bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleAvatar
		{
			get { return _roleAvatar; }
			set { _roleAvatar = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Birthday_Req")]
	public  class C2GS_Update_Role_Birthday_Req
	{
		private string _roleBirthday;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleBirthday", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleBirthday
		{
			get { return _roleBirthday; }
			set { _roleBirthday = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Family_Req")]
	public  class C2GS_Update_Role_Family_Req
	{
		private int _roleFamilyId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleFamilyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleFamilyId
		{
			get { return _roleFamilyId; }
			set { _roleFamilyId = value; }
		}

	}

	/// <summary>
	/// Member-less request; it encodes to nothing.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Fleet_Name_Msg_Req")]
	public  class C2GS_Update_Role_Fleet_Name_Msg_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Fleet_Name_Req")]
	public  class C2GS_Update_Role_Fleet_Name_Req
	{
		private string _roleFleetName;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleFleetName
		{
			get { return _roleFleetName; }
			set { _roleFleetName = value; }
		}
	}

	/// <summary>
	/// Two required fields followed by one optional flag.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Girl_Name_Req")]
	public  class C2GS_Update_Role_Girl_Name_Req
	{
		/// <summary>
		/// This id is a long, while the girlId members in the task requests are int, so moving
		/// values between them needs a range check.
		/// </summary>
		private long _roleGirlId;
		private string _roleGirlName;
		private bool _useChangeNameCard = false;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleGirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleGirlName
		{
			get { return _roleGirlName; }
			set { _roleGirlName = value; }
		}

		/// <summary>
		/// Attribute order has no meaning in C#. false is left off the output, and an absent field
		/// decodes to the false initializer.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"useChangeNameCard", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(false)]
		public bool useChangeNameCard
		{
			get { return _useChangeNameCard; }
			set { _useChangeNameCard = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_School_Name_Req")]
	public  class C2GS_Update_Role_School_Name_Req
	{
		private string _schoolName;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"schoolName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string schoolName
		{
			get { return _schoolName; }
			set { _schoolName = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Vip_Func_Switch_Req")]
	public  class C2GS_Vip_Func_Switch_Req
	{
		private bool _funcSwitch;

		/// <summary>
		/// A required bool, so both on and off are sent explicitly rather than off being implied by
		/// absence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"funcSwitch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool funcSwitch
		{
			get { return _funcSwitch; }
			set { _funcSwitch = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Vip_Get_Info_Req")]
	public  class C2GS_Vip_Get_Info_Req
	{
		private int _level;

		/// <summary>
		/// Required int field 1; a level of 0 is still written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}

	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Vip_Get_List_Req")]
	public  class C2GS_Vip_Get_List_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Vip_Get_Player_Req")]
	public  class C2GS_Vip_Get_Player_Req
	{
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Week_Magazine_Ranking_Req")]
	public  class C2GS_Week_Magazine_Ranking_Req
	{
	}

	/// <summary>
	/// Follows the same encoding rules as the requests above; all four string fields are required.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Account_Bind_Req")]
	public  class C2LS_Account_Bind_Req
	{
		private string _accountName;
		private string _password;
		private string _deviceUniqueID;
		/// <summary>
		/// Last of four required strings; each is length-prefixed UTF-8 on the wire.
		/// </summary>
		private string _cooperateID;


		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string accountName
		{
			get { return _accountName; }
			set { _accountName = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string password
		{
			get { return _password; }
			set { _password = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string deviceUniqueID
		{
			get { return _deviceUniqueID; }
			set { _deviceUniqueID = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cooperateID
		{
			get { return _cooperateID; }
			set { _cooperateID = value; }
		}

	}

	/// <summary>
	/// Three required string fields numbered 1 to 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Account_Code_Req")]
	public  class C2LS_Account_Code_Req
	{
		private string _accountName;
		private string _invitationCode;
		private string _cooperateID;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string accountName
		{
			get { return _accountName; }
			set { _accountName = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"invitationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string invitationCode
		{
			get { return _invitationCode; }
			set { _invitationCode = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cooperateID
		{
			get { return _cooperateID; }
			set { _cooperateID = value; }
		}

	}

	/// <summary>
	/// The largest request here: eight required fields in declaration order, six strings then an
	/// int and a long.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Account_Register_Bind_Req")]
	public  class C2LS_Account_Register_Bind_Req
	{
		private string _accountName;
		private string _password;
		private string _mailAddr;
		private string _deviceUniqueID;
		private string _cooperateID;
		/// <summary>
		/// Sent as a string, so any comparison of versions is up to whatever reads it.
		/// </summary>
		private string _clientVersion;
		private int _accountType;
		private long _roleId;

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string accountName
		{
			get { return _accountName; }
			set { _accountName = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string password
		{
			get { return _password; }
			set { _password = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"mailAddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mailAddr
		{
			get { return _mailAddr; }
			set { _mailAddr = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string deviceUniqueID
		{
			get { return _deviceUniqueID; }
			set { _deviceUniqueID = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string cooperateID
		{
			get { return _cooperateID; }
			set { _cooperateID = value; }
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clientVersion
		{
			get { return _clientVersion; }
			set { _clientVersion = value; }
		}

		/// <summary>
		/// The only int among the strings. It is varint-encoded, so small non-negative values take
		/// one byte after the tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int accountType
		{
			get { return _accountType; }
			set { _accountType = value; }
		}

		/// <summary>
		/// Required long field 8, written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}

	}
}
