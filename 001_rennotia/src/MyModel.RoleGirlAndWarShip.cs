/*
 * Defines two protobuf-net message contracts, Role_Girl and Role_WarShip, each with nested
 * sub-message classes, so these records can be encoded to and decoded from the protocol-buffer
 * wire format. Each property's ProtoMember tag number is what identifies it on the wire, so
 * renaming a property or moving it in the file leaves the format unchanged, but changing a tag
 * breaks it. Optional scalars pair a field initializer with a matching DefaultValue: a value equal
 * to the default is left out when writing, and the initializer restores it when reading.
 * Sub-messages start as null, and repeated members are get-only lists created up front.
 */
namespace rennotia
{
	/// <summary>
	/// Wire-level contract for a role girl record; the contract Name is the message name
	/// protobuf-net reports for this type, separate from the CLR class name.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Girl")]
	public class Role_Girl
	{
		public Role_Girl() {}
		
		/// <summary>
		/// Tag 1, marked required, so it is written even when it holds 0; TwosComplement means a
		/// plain varint, so a negative id would take ten bytes.
		/// </summary>
		private long _roleGirlId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
		/// <summary>
		/// Optional with default 0: a value of 0 is not written, and a reader gets 0 back from this
		/// initializer. Role_WarShip marks the same tag 2 as required instead, so the two types
		/// handle a zero life differently on the wire.
		/// </summary>
		private int _roleCurrentLife = (int)0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int roleCurrentLife
		{
			get { return _roleCurrentLife; }
			set { _roleCurrentLife = value; }
		}
		/// <summary>
		/// DefaultValue(default(int)) is 0, the same as (int)0 written elsewhere, so a zero
		/// evolution level is skipped when writing and comes back as 0 from the initializer.
		/// </summary>
		private int _evolutionLevel = (int)0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"evolutionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int evolutionLevel
		{
			get { return _evolutionLevel; }
			set { _evolutionLevel = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue must both stay at -1. Trace: a value of -1 is skipped
		/// on write; the reader constructs a fresh object, gets -1 from this initializer and finds
		/// no tag 4, so -1 survives. If only the initializer were changed to 0, that skipped -1
		/// would come back as 0.
		/// </summary>
		private long _generalListId = (long)-1L;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((long)-1L)]
		public long generalListId
		{
			get { return _generalListId; }
			set { _generalListId = value; }
		}
		/// <summary>
		/// Sub-message at tag 5; when tag 5 is missing from the wire the property stays null, so
		/// callers must check it before reading GirlName or the other base fields.
		/// </summary>
		private Role_Girl_Base _roleGirlBase = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleGirlBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Girl_Base roleGirlBase
		{
			get { return _roleGirlBase; }
			set { _roleGirlBase = value; }
		}
		/// <summary>
		/// Same pattern as roleGirlBase at tag 6: null unless the message carries it.
		/// </summary>
		private Role_Girl_Property _roleGirlProperty = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleGirlProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Girl_Property roleGirlProperty
		{
			get { return _roleGirlProperty; }
			set { _roleGirlProperty = value; }
		}
		/// <summary>
		/// Get-only list created at construction, so it is never null. protobuf-net fills repeated
		/// fields by adding to the list the getter returns; an empty list writes nothing for tag 7.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _roleGirlEquipmentList = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(7, Name=@"roleGirlEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleGirlEquipmentList
		{
			get { return _roleGirlEquipmentList; }
		}
		
		/// <summary>
		/// Tag 8 sub-message; it stays null when absent from the wire.
		/// </summary>
		private Role_Girl_Dating _roleGirlDating = null;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"roleGirlDating", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Girl_Dating roleGirlDating
		{
			get { return _roleGirlDating; }
			set { _roleGirlDating = value; }
		}
		/// <summary>
		/// Tag 9 sub-message; it stays null when absent from the wire.
		/// </summary>
		private Role_Girl_Flower _roleGirlFlower = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"roleGirlFlower", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Girl_Flower roleGirlFlower
		{
			get { return _roleGirlFlower; }
			set { _roleGirlFlower = value; }
		}
		/// <summary>
		/// Repeated tag 10 of the nested Role_Girl_Suit type; the Role_Girl. qualifier names the
		/// same nested class that the unqualified references elsewhere in this class resolve to.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Role_Girl.Role_Girl_Suit> _suits = new global::System.Collections.Generic.List<Role_Girl.Role_Girl_Suit>();
		[global::ProtoBuf.ProtoMember(10, Name=@"suits", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Role_Girl.Role_Girl_Suit> suits
		{
			get { return _suits; }
		}
			
		/// <summary>
		/// Tag 11 sub-message; an empty Role_Girl_Dream still serializes as a zero-length entry,
		/// which differs from leaving this null.
		/// </summary>
		private Role_Girl_Dream _dreamInfo = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dreamInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Girl_Dream dreamInfo
		{
			get { return _dreamInfo; }
			set { _dreamInfo = value; }
		}
		/// <summary>
		/// Repeated tag 12; it follows the same get-only list rules as roleGirlEquipmentList, so
		/// entries arrive by being appended.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Role_Girl.PowerLoveInfo> _powerLoveInfo = new global::System.Collections.Generic.List<Role_Girl.PowerLoveInfo>();
		[global::ProtoBuf.ProtoMember(12, Name=@"powerLoveInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Role_Girl.PowerLoveInfo> powerLoveInfo
		{
			get { return _powerLoveInfo; }
		}
  
		/// <summary>
		/// Core fields of a girl record. Tags 1 through 6 are required and so always written, even
		/// when zero; tags 7 to 10 are optional and skipped at their defaults.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Girl_Base")]
		public class Role_Girl_Base
		{
			public Role_Girl_Base() {}
			
			/// <summary>
			/// Required string at tag 1, written as length-prefixed UTF-8; an empty name is still
			/// written because the member is required.
			/// </summary>
			private string _GirlName;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"GirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string GirlName
			{
				get { return _GirlName; }
				set { _GirlName = value; }
			}
			private int _GirlId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlId
			{
				get { return _GirlId; }
				set { _GirlId = value; }
			}
			private int _GirlTypeId;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GirlTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlTypeId
			{
				get { return _GirlTypeId; }
				set { _GirlTypeId = value; }
			}
			private int _GirlTon;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GirlTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlTon
			{
				get { return _GirlTon; }
				set { _GirlTon = value; }
			}
			private int _GirlRank;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"GirlRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlRank
			{
				get { return _GirlRank; }
				set { _GirlRank = value; }
			}
			private int _GirlExp;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"GirlExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int GirlExp
			{
				get { return _GirlExp; }
				set { _GirlExp = value; }
			}
			/// <summary>
			/// Optional with default 0, unlike GirlExp at tag 6, which is required; a zero here
			/// costs no bytes on the wire.
			/// </summary>
			private int _GirlNextExp = (int)0;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"GirlNextExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int GirlNextExp
			{
				get { return _GirlNextExp; }
				set { _GirlNextExp = value; }
			}
			/// <summary>
			/// bool encodes as a varint 0 or 1; with default false, only true is ever written.
			/// </summary>
			private bool _ExpLock = false;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"ExpLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(false)]
			public bool ExpLock
			{
				get { return _ExpLock; }
				set { _ExpLock = value; }
			}
			/// <summary>
			/// Optional with default 0, while GirlRank at tag 5 is required; a reader that never
			/// receives tag 9 sees 0 here.
			/// </summary>
			private int _GirlMaxRank = (int)0;
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"GirlMaxRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int GirlMaxRank
			{
				get { return _GirlMaxRank; }
				set { _GirlMaxRank = value; }
			}
			/// <summary>
			/// Default false, so only a true status takes space on the wire.
			/// </summary>
			private bool _girlStatus = false;
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"girlStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(false)]
			public bool girlStatus
			{
				get { return _girlStatus; }
				set { _girlStatus = value; }
			}
		}
			
		/// <summary>
		/// Four optional int stats, each defaulting to 0. An all-zero instance serializes to no
		/// bytes, but it is still a non-null object on the reading side.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Girl_Property")]
		public class Role_Girl_Property
		{
			public Role_Girl_Property() {}
			private int _knowledge = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"knowledge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int knowledge
			{
				get { return _knowledge; }
				set { _knowledge = value; }
			}
			private int _charm = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"charm", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int charm
			{
				get { return _charm; }
				set { _charm = value; }
			}
			private int _contact = (int)0;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"contact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int contact
			{
				get { return _contact; }
				set { _contact = value; }
			}
			private int _fate = (int)0;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int fate
			{
				get { return _fate; }
				set { _fate = value; }
			}
		}
			
		/// <summary>
		/// Two optional ints at tags 1 and 2, both defaulting to 0, so a zero status or time is
		/// omitted and read back as 0.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Girl_Dating")]
		public class Role_Girl_Dating
		{
			public Role_Girl_Dating() {}
			
			private int _datingStatus = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"datingStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int datingStatus
			{
				get { return _datingStatus; }
				set { _datingStatus = value; }
			}
			private int _datingTime = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"datingTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int datingTime
			{
				get { return _datingTime; }
				set { _datingTime = value; }
			}
		}
			
		/// <summary>
		/// Optional flowerID and flowerNum, both omitted on the wire when 0.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Girl_Flower")]
		public class Role_Girl_Flower
		{
			public Role_Girl_Flower() {}
			
			private int _flowerID = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"flowerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int flowerID
			{
				get { return _flowerID; }
				set { _flowerID = value; }
			}
			private int _flowerNum = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flowerNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int flowerNum
			{
				get { return _flowerNum; }
				set { _flowerNum = value; }
			}
		}
			
		/// <summary>
		/// Holds a dreamId plus a repeated list; a zero dreamId with an empty list encodes as
		/// nothing.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Girl_Dream")]
		public class Role_Girl_Dream
		{
			public Role_Girl_Dream() {}
			
			private int _dreamId = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"dreamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int dreamId
			{
				get { return _dreamId; }
				set { _dreamId = value; }
			}
			/// <summary>
			/// Get-only list for repeated tag 2; the reader appends decoded entries to this
			/// instance, so it is never null.
			/// </summary>
			private readonly global::System.Collections.Generic.List<Dream_Info> _dreamItemLst = new global::System.Collections.Generic.List<Dream_Info>();
			[global::ProtoBuf.ProtoMember(2, Name=@"dreamItemLst", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<Dream_Info> dreamItemLst
			{
				get { return _dreamItemLst; }
			}
		}
			
		/// <summary>
		/// Element type of Role_Girl.suits; each list entry is written as its own length-delimited
		/// tag-10 record inside the parent.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Girl_Suit")]
		public class Role_Girl_Suit
		{
			public Role_Girl_Suit() {}
			
			private int _suitId = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"suitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int suitId
			{
				get { return _suitId; }
				set { _suitId = value; }
			}
			private int _status = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int status
			{
				get { return _status; }
				set { _status = value; }
			}
		}
			
		/// <summary>
		/// Element type of Role_Girl.powerLoveInfo; Type and Num both default to 0 and are omitted
		/// when 0.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PowerLoveInfo")]
		public class PowerLoveInfo
		{
			public PowerLoveInfo() {}
			
			private int _Type = (int)0;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int Type
			{
				get { return _Type; }
				set { _Type = value; }
			}
			private int _Num = (int)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)0)]
			public int Num
			{
				get { return _Num; }
				set { _Num = value; }
			}
		}

	}
	
	/// <summary>
	/// Warship counterpart to Role_Girl that reuses the same layout for tags 1 to 4, including
	/// generalListId defaulting to -1. Tag 5 onward carries warship-specific sub-messages and two
	/// equipment-style lists.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_WarShip")]
	public class Role_WarShip
	{
		public Role_WarShip() {}
			
		private long _roleWarShipId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleWarShipId
		{
			get { return _roleWarShipId; }
			set { _roleWarShipId = value; }
		}
		/// <summary>
		/// Required here, unlike Role_Girl.roleCurrentLife: a life of 0 is still written, and the
		/// field has no initializer, so it starts at 0 by C# default.
		/// </summary>
		private int _roleCurrentLife;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleCurrentLife
		{
			get { return _roleCurrentLife; }
			set { _roleCurrentLife = value; }
		}
		private int _evolutionLevel = (int)0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"evolutionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int evolutionLevel
		{
			get { return _evolutionLevel; }
			set { _evolutionLevel = value; }
		}
		/// <summary>
		/// Same -1 default pairing as Role_Girl.generalListId; keep the initializer and
		/// DefaultValue in step or a skipped -1 will read back wrongly.
		/// </summary>
		private long _generalListId = (long)-1L;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((long)-1L)]
		public long generalListId
		{
			get { return _generalListId; }
			set { _generalListId = value; }
		}
		/// <summary>
		/// Null until set or read from tag 5; code reading warShipName through this must handle
		/// null.
		/// </summary>
		private Role_WarShip_Base _roleWarShipBase = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleWarShipBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_WarShip_Base roleWarShipBase
		{
			get { return _roleWarShipBase; }
			set { _roleWarShipBase = value; }
		}
		private Role_WarShip_Property _roleWarShipProperty = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleWarShipProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_WarShip_Property roleWarShipProperty
		{
			get { return _roleWarShipProperty; }
			set { _roleWarShipProperty = value; }
		}
		/// <summary>
		/// Repeated tag 7 of Item_Pack; it is never null because it is created inline and has no
		/// setter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _roleWarShipEquipmentList = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(7, Name=@"roleWarShipEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleWarShipEquipmentList
		{
			get { return _roleWarShipEquipmentList; }
		}
		
		/// <summary>
		/// Also a list of Item_Pack, but at tag 8, so entries for the two lists stay separate on
		/// the wire even though they share an element type.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item_Pack> _roleWarShipDoctrineList = new global::System.Collections.Generic.List<Item_Pack>();
		[global::ProtoBuf.ProtoMember(8, Name=@"roleWarShipDoctrineList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item_Pack> roleWarShipDoctrineList
		{
			get { return _roleWarShipDoctrineList; }
		}
  	
		/// <summary>
		/// Core warship fields. Tags 1 to 6 and tag 8 are required; only warShipNextExp at tag 7 is
		/// optional.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_WarShip_Base")]
		public class Role_WarShip_Base
		{
			public Role_WarShip_Base() {}
			
			/// <summary>
			/// Required string at tag 1, written as length-prefixed UTF-8 even when it is empty.
			/// </summary>
			private string _warShipName;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"warShipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string warShipName
			{
				get { return _warShipName; }
				set { _warShipName = value; }
			}
			private int _warShipId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"warShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipId
			{
				get { return _warShipId; }
				set { _warShipId = value; }
			}
			private int _warShipTypeId;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"warShipTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipTypeId
			{
				get { return _warShipTypeId; }
				set { _warShipTypeId = value; }
			}
			private int _warShipTon;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"warShipTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipTon
			{
				get { return _warShipTon; }
				set { _warShipTon = value; }
			}
			private int _warShipRank;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"warShipRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipRank
			{
				get { return _warShipRank; }
				set { _warShipRank = value; }
			}
			private int _warShipExp;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"warShipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warShipExp
			{
				get { return _warShipExp; }
				set { _warShipExp = value; }
			}
			/// <summary>
			/// Optional with default 0, so a zero next-exp value is skipped on write and restored
			/// by the initializer.
			/// </summary>
			private int _warShipNextExp = (int)0;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"warShipNextExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int warShipNextExp
			{
				get { return _warShipNextExp; }
				set { _warShipNextExp = value; }
			}
			/// <summary>
			/// Despite the name, this is an int rather than a bool, and it is required, so it is
			/// written even when 0.
			/// </summary>
			private int _isDating;
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"isDating", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int isDating
			{
				get { return _isDating; }
				set { _isDating = value; }
			}
		}
			
		/// <summary>
		/// Combat stats, all defaulting to -1 through both initializer and DefaultValue. Trace: a
		/// stat left at -1 is omitted on write, while a stat of 0 is written, because 0 is not the
		/// default. An explicit -1 would otherwise cost ten bytes as a TwosComplement varint, so
		/// skipping it matters.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_WarShip_Property")]
		public class Role_WarShip_Property
		{
			public Role_WarShip_Property() {}
			/// <summary>
			/// Tag 1 with default -1; the same initializer and DefaultValue pairing applies to
			/// every stat through fillSpeed.
			/// </summary>
			private int _maxSeaAttack = (int)-1;
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int maxSeaAttack
			{
				get { return _maxSeaAttack; }
				set { _maxSeaAttack = value; }
			}
			private int _minSeaAttack = (int)-1;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int minSeaAttack
			{
				get { return _minSeaAttack; }
				set { _minSeaAttack = value; }
			}
			private int _maxSubmarineAttack = (int)-1;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int maxSubmarineAttack
			{
				get { return _maxSubmarineAttack; }
				set { _maxSubmarineAttack = value; }
			}
			private int _minSubmarineAttack = (int)-1;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int minSubmarineAttack
			{
				get { return _minSubmarineAttack; }
				set { _minSubmarineAttack = value; }
			}
			private int _warShipDefense = (int)-1;
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int warShipDefense
			{
				get { return _warShipDefense; }
				set { _warShipDefense = value; }
			}
			private int _skillAddition = (int)-1;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int skillAddition
			{
				get { return _skillAddition; }
				set { _skillAddition = value; }
			}
			/// <summary>
			/// Tag 8 is the last of the low-numbered stats; the numbering then jumps to 41 for
			/// hitRate.
			/// </summary>
			private int _maxLife = (int)-1;
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int maxLife
			{
				get { return _maxLife; }
				set { _maxLife = value; }
			}
			private int _range = (int)-1;
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int range
			{
				get { return _range; }
				set { _range = value; }
			}
			/// <summary>
			/// Tags 41 to 44 are above 15, so each field key takes two bytes instead of one. These
			/// numbers must not be given to a new member, or existing data would decode into the
			/// wrong property.
			/// </summary>
			private int _hitRate = (int)-1;
			[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int hitRate
			{
				get { return _hitRate; }
				set { _hitRate = value; }
			}
			private int _critRate = (int)-1;
			[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int critRate
			{
				get { return _critRate; }
				set { _critRate = value; }
			}
			private int _dodgeRate = (int)-1;
			[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int dodgeRate
			{
				get { return _dodgeRate; }
				set { _dodgeRate = value; }
			}
			/// <summary>
			/// Tag 44, the last member, also defaulting to -1 like the stats before it.
			/// </summary>
			private int _fillSpeed = (int)-1;
			[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"fillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue((int)-1)]
			public int fillSpeed
			{
				get { return _fillSpeed; }
				set { _fillSpeed = value; }
			}
		}
	}
}
