/*
 * Defines the player's role snapshot as a protobuf-net contract: Player_Role carries the role id,
 * a few optional ids, optional nested messages for profile, wealth, level, VIP, rank, school and
 * dating stats and company, plus a repeated equipment list. On the wire each member is identified
 * only by its ProtoMember number, and each nested class is written as a length-prefixed
 * sub-message under its tag in the outer message. Required members are always written. Optional
 * members with a DefaultValue are skipped when they equal it, and readers rely on the field
 * initializers to restore them. The classes hold no logic, so every rule about the data lives in
 * these attributes.
 */
namespace rennotia {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	/// <summary>
	/// Root message of the snapshot. Serializable only concerns .NET runtime serialization;
	/// protobuf-net reads just the ProtoContract and ProtoMember attributes. Contract and member
	/// Names shape schema output, not the bytes, which carry only the numbers.
	/// </summary>
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role")]
	public class Player_Role {
		
		/// <summary>
		/// Tag 1 is required, so it is written even when 0. As a long in TwosComplement it is a
		/// plain varint: 300 takes 2 bytes, while any negative id takes 10.
		/// </summary>
		private long _roleId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="roleId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleId {
			get {
				return this._roleId;
			}
			set {
				this._roleId = value;
			}
		}
		
		/// <summary>
		/// Optional with DefaultValue 0, which matches the field's implicit 0. A port id of 0 is
		/// never written, and a reader that finds tag 2 missing leaves 0 in place, so after a round
		/// trip 0 cannot be told apart from "not sent".
		/// </summary>
		private int _portId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="portId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int portId {
			get {
				return this._portId;
			}
			set {
				this._portId = value;
			}
		}
		
		/// <summary>
		/// Nested sections start as null and are written only when set, so a reader gets null for
		/// any section the sender left out. Code that reads playerRoleBase, playerRoleWealth or the
		/// other sections must check for null first.
		/// </summary>
		private Player_Role.Player_Role_Base _playerRoleBase = null;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="playerRoleBase", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Player_Role.Player_Role_Base playerRoleBase {
			get {
				return this._playerRoleBase;
			}
			set {
				this._playerRoleBase = value;
			}
		}
		
		/// <summary>
		/// When protobuf-net merges into an existing Player_Role, a tag-4 section that is present
		/// is merged field by field into the wealth object already held, not swapped for a new one.
		/// Sections absent from the stream are left untouched.
		/// </summary>
		private Player_Role.Player_Role_Wealth _playerRoleWealth = null;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="playerRoleWealth", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Player_Role.Player_Role_Wealth playerRoleWealth {
			get {
				return this._playerRoleWealth;
			}
			set {
				this._playerRoleWealth = value;
			}
		}
		
		/// <summary>
		/// Tag 5. The level numbers inside arrive as sent; this class does not recompute them.
		/// </summary>
		private Player_Role.Player_Role_Degree _playerRoleDegree = null;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="playerRoleDegree", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Player_Role.Player_Role_Degree playerRoleDegree {
			get {
				return this._playerRoleDegree;
			}
			set {
				this._playerRoleDegree = value;
			}
		}
		
		/// <summary>
		/// Tag 6. Like the other sections, it stays null unless the sender included it.
		/// </summary>
		private Player_Role.Player_Role_Vip _playerRoleVip = null;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="playerRoleVip", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Player_Role.Player_Role_Vip playerRoleVip {
			get {
				return this._playerRoleVip;
			}
			set {
				this._playerRoleVip = value;
			}
		}
		
		/// <summary>
		/// Tag 7. It carries the rank, feat counters and both skill lists as one sub-message.
		/// </summary>
		private Player_Role.Player_Role_Rank _playerRoleRank = null;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="playerRoleRank", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Player_Role.Player_Role_Rank playerRoleRank {
			get {
				return this._playerRoleRank;
			}
			set {
				this._playerRoleRank = value;
			}
		}
		
		/// <summary>
		/// Optional int at tag 8 sitting between the nested sections; the same default rule as
		/// portId applies, so a value of 0 never reaches the wire.
		/// </summary>
		private int _modifyTon;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="modifyTon", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int modifyTon {
			get {
				return this._modifyTon;
			}
			set {
				this._modifyTon = value;
			}
		}
		
		/// <summary>
		/// Tag 9. Its type is declared among the nested classes below, but declaration order has no
		/// effect on the encoding; only the number does.
		/// </summary>
		private Player_Role.Player_Role_Girl _playerRoleGirl = null;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="playerRoleGirl", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Player_Role.Player_Role_Girl playerRoleGirl {
			get {
				return this._playerRoleGirl;
			}
			set {
				this._playerRoleGirl = value;
			}
		}
		
		/// <summary>
		/// Same zero-means-absent behaviour as portId: buildingId 0 is omitted and reads back as 0.
		/// </summary>
		private int _buildingId;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="buildingId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int buildingId {
			get {
				return this._buildingId;
			}
			set {
				this._buildingId = value;
			}
		}
		
		/// <summary>
		/// Getter-only list over a readonly field. protobuf-net fills it by calling Add on the
		/// existing instance, so no setter is needed. Each Item_Pack is written as its own tag-11
		/// sub-message, and an empty list writes nothing. Deserializing into an object that already
		/// holds items appends to them rather than replacing them, so a reused instance keeps its
		/// earlier entries as well.
		/// </summary>
		private readonly List<Item_Pack> _roleEquipmentList = new List<Item_Pack>();
		[global::ProtoBuf.ProtoMemberAttribute(11, Name="roleEquipmentList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<Item_Pack> roleEquipmentList {
			get {
				return this._roleEquipmentList;
			}
		}
		
		/// <summary>
		/// Like portId and buildingId, roomId 0 is both the default and what an absent tag 12
		/// becomes.
		/// </summary>
		private int _roomId;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired=false, Name="roomId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(0)]
		public int roomId {
			get {
				return this._roomId;
			}
			set {
				this._roomId = value;
			}
		}
		
		/// <summary>
		/// Tag 13. It is null unless the sender set it; when present, its required name and id
		/// travel with it.
		/// </summary>
		private Player_Role.Player_Role_Company _playerCompany = null;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired=false, Name="playerCompany", DataFormat=global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValueAttribute(null)]
		public Player_Role.Player_Role_Company playerCompany {
			get {
				return this._playerCompany;
			}
			set {
				this._playerCompany = value;
			}
		}
		
		/// <summary>
		/// The fifteen int members here are all required, so each is written on every serialization
		/// even when 0. A fully zeroed instance still costs two bytes per field. Only School_Name
		/// is optional.
		/// </summary>
		[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role_Girl")]
		public class Player_Role_Girl {
			
			/// <summary>
			/// Tag 1 of the sub-message. Tags restart at 1 inside each nested message and do not
			/// clash with the outer Player_Role tags.
			/// </summary>
			private int _Faculty_ID;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="Faculty_ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Faculty_ID {
				get {
					return this._Faculty_ID;
				}
				set {
					this._Faculty_ID = value;
				}
			}
			
			private int _Study_Literature;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Study_Literature", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Study_Literature {
				get {
					return this._Study_Literature;
				}
				set {
					this._Study_Literature = value;
				}
			}
			
			private int _Study_Math;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="Study_Math", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Study_Math {
				get {
					return this._Study_Math;
				}
				set {
					this._Study_Math = value;
				}
			}
			
			private int _Study_Language;
			[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="Study_Language", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Study_Language {
				get {
					return this._Study_Language;
				}
				set {
					this._Study_Language = value;
				}
			}
			
			private int _Study_Technology;
			[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="Study_Technology", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Study_Technology {
				get {
					return this._Study_Technology;
				}
				set {
					this._Study_Technology = value;
				}
			}
			
			private int _Study_Sports;
			[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="Study_Sports", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Study_Sports {
				get {
					return this._Study_Sports;
				}
				set {
					this._Study_Sports = value;
				}
			}
			
			private int _Study_Art;
			[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=true, Name="Study_Art", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Study_Art {
				get {
					return this._Study_Art;
				}
				set {
					this._Study_Art = value;
				}
			}
			
			private int _Girl_Charm;
			[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=true, Name="Girl_Charm", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Girl_Charm {
				get {
					return this._Girl_Charm;
				}
				set {
					this._Girl_Charm = value;
				}
			}
			
			private int _Girl_Connection;
			[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=true, Name="Girl_Connection", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Girl_Connection {
				get {
					return this._Girl_Connection;
				}
				set {
					this._Girl_Connection = value;
				}
			}
			
			/// <summary>
			/// Nothing in this class relates this value to Girl_Now_Fortune. Any ordering between
			/// the two must be kept by the code that fills them.
			/// </summary>
			private int _Girl_Min_Fortune;
			[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=true, Name="Girl_Min_Fortune", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Girl_Min_Fortune {
				get {
					return this._Girl_Min_Fortune;
				}
				set {
					this._Girl_Min_Fortune = value;
				}
			}
			
			private int _Girl_Now_Fortune;
			[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired=true, Name="Girl_Now_Fortune", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Girl_Now_Fortune {
				get {
					return this._Girl_Now_Fortune;
				}
				set {
					this._Girl_Now_Fortune = value;
				}
			}
			
			private int _Girl_Dating;
			[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired=true, Name="Girl_Dating", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Girl_Dating {
				get {
					return this._Girl_Dating;
				}
				set {
					this._Girl_Dating = value;
				}
			}
			
			private int _Girl_Consequence;
			[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired=true, Name="Girl_Consequence", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Girl_Consequence {
				get {
					return this._Girl_Consequence;
				}
				set {
					this._Girl_Consequence = value;
				}
			}
			
			private int _Family;
			[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired=true, Name="Family", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Family {
				get {
					return this._Family;
				}
				set {
					this._Family = value;
				}
			}
			
			/// <summary>
			/// Required like the rest, so a Term_ID of 0 is still written rather than omitted.
			/// </summary>
			private int _Term_ID;
			[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired=true, Name="Term_ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int Term_ID {
				get {
					return this._Term_ID;
				}
				set {
					this._Term_ID = value;
				}
			}
			
			/// <summary>
			/// Initialized to the empty string, matching its DefaultValue. An empty name is
			/// therefore not written, and a missing tag 16 reads back as empty rather than null.
			/// </summary>
			private string _School_Name = "";
			[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired=false, Name="School_Name", DataFormat=global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string School_Name {
				get {
					return this._School_Name;
				}
				set {
					this._School_Name = value;
				}
			}

		}

		/// <summary>
		/// Profile sub-message. Six required members and one optional id, with tags 1 to 7 in
		/// declaration order.
		/// </summary>
		[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role_Base")]
		public class Player_Role_Base {

			private int _campId;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="campId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int campId {
				get {
					return this._campId;
				}
				set {
					this._campId = value;
				}
			}

			private int _countryId;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="countryId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int countryId {
				get {
					return this._countryId;
				}
				set {
					this._countryId = value;
				}
			}

			/// <summary>
			/// The required strings here have no initializer and start as null, unlike cyUserId,
			/// which starts empty. A freshly constructed instance therefore holds null names until
			/// they are assigned.
			/// </summary>
			private string _admiralName;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="admiralName", DataFormat=global::ProtoBuf.DataFormat.Default)]
			public string admiralName {
				get {
					return this._admiralName;
				}
				set {
					this._admiralName = value;
				}
			}

			private string _admiralAvatar;
			[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="admiralAvatar", DataFormat=global::ProtoBuf.DataFormat.Default)]
			public string admiralAvatar {
				get {
					return this._admiralAvatar;
				}
				set {
					this._admiralAvatar = value;
				}
			}

			private int _admiralGender;
			[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="admiralGender", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int admiralGender {
				get {
					return this._admiralGender;
				}
				set {
					this._admiralGender = value;
				}
			}

			private string _roleName;
			[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="roleName", DataFormat=global::ProtoBuf.DataFormat.Default)]
			public string roleName {
				get {
					return this._roleName;
				}
				set {
					this._roleName = value;
				}
			}

			/// <summary>
			/// Same empty-string scheme as School_Name: an empty id is omitted, and a missing tag 7
			/// reads back as empty.
			/// </summary>
			private string _cyUserId = "";
			[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="cyUserId", DataFormat=global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValueAttribute("")]
			public string cyUserId {
				get {
					return this._cyUserId;
				}
				set {
					this._cyUserId = value;
				}
			}

		}

		/// <summary>
		/// Every member is required, so the whole block is written each time it is sent, zero
		/// balances included. Tags run 1 to 25, but the declaration order differs from the tag
		/// order near 9 to 11.
		/// </summary>
		[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role_Wealth")]
		public class Player_Role_Wealth {

			/// <summary>
			/// All amounts are 32-bit ints in TwosComplement. A negative value, for example -5, is
			/// sign-extended to 64 bits and takes 10 bytes, while 5 takes 1.
			/// </summary>
			private int _roleIngot;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="roleIngot", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleIngot {
				get {
					return this._roleIngot;
				}
				set {
					this._roleIngot = value;
				}
			}

			private int _roleMoney;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="roleMoney", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleMoney {
				get {
					return this._roleMoney;
				}
				set {
					this._roleMoney = value;
				}
			}

			private int _roleEnergy;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="roleEnergy", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleEnergy {
				get {
					return this._roleEnergy;
				}
				set {
					this._roleEnergy = value;
				}
			}

			/// <summary>
			/// Stored next to roleEnergy, but no code here keeps roleEnergy at or below this value;
			/// both are copied from the wire as sent.
			/// </summary>
			private int _roleMostEnergy;
			[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="roleMostEnergy", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleMostEnergy {
				get {
					return this._roleMostEnergy;
				}
				set {
					this._roleMostEnergy = value;
				}
			}

			private int _roleTechnology;
			[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="roleTechnology", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleTechnology {
				get {
					return this._roleTechnology;
				}
				set {
					this._roleTechnology = value;
				}
			}

			private int _changeValue;
			[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=true, Name="changeValue", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int changeValue {
				get {
					return this._changeValue;
				}
				set {
					this._changeValue = value;
				}
			}

			private int _honour;
			[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=true, Name="honour", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int honour {
				get {
					return this._honour;
				}
				set {
					this._honour = value;
				}
			}

			private int _lovePoint;
			[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=true, Name="lovePoint", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int lovePoint {
				get {
					return this._lovePoint;
				}
				set {
					this._lovePoint = value;
				}
			}

			/// <summary>
			/// Declared before incEnergy and incLovepoint, yet tagged 11. protobuf-net matches
			/// fields by number, not position, so moving this property changes nothing, while
			/// changing the 11 would break readers built against the current tags.
			/// </summary>
			private int _roleMostLovePoint;
			[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired=true, Name="roleMostLovePoint", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleMostLovePoint {
				get {
					return this._roleMostLovePoint;
				}
				set {
					this._roleMostLovePoint = value;
				}
			}

			/// <summary>
			/// Tag 9, although it appears after tag 11 in the source; see roleMostLovePoint.
			/// </summary>
			private int _incEnergy;
			[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=true, Name="incEnergy", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int incEnergy {
				get {
					return this._incEnergy;
				}
				set {
					this._incEnergy = value;
				}
			}

			private int _incLovepoint;
			[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=true, Name="incLovepoint", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int incLovepoint {
				get {
					return this._incLovepoint;
				}
				set {
					this._incLovepoint = value;
				}
			}

			private int _rankScore;
			[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired=true, Name="rankScore", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int rankScore {
				get {
					return this._rankScore;
				}
				set {
					this._rankScore = value;
				}
			}

			/// <summary>
			/// Nothing here keeps HP within HPMax or MP within MPMax. These are plain values copied
			/// from the stream.
			/// </summary>
			private int _HP;
			[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired=true, Name="HP", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int HP {
				get {
					return this._HP;
				}
				set {
					this._HP = value;
				}
			}

			private int _MP;
			[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired=true, Name="MP", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int MP {
				get {
					return this._MP;
				}
				set {
					this._MP = value;
				}
			}

			private int _roomCount;
			[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired=true, Name="roomCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roomCount {
				get {
					return this._roomCount;
				}
				set {
					this._roomCount = value;
				}
			}

			private int _HPMax;
			[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired=true, Name="HPMax", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int HPMax {
				get {
					return this._HPMax;
				}
				set {
					this._HPMax = value;
				}
			}

			private int _HPRecover;
			[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired=true, Name="HPRecover", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int HPRecover {
				get {
					return this._HPRecover;
				}
				set {
					this._HPRecover = value;
				}
			}

			private int _MPMax;
			[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired=true, Name="MPMax", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int MPMax {
				get {
					return this._MPMax;
				}
				set {
					this._MPMax = value;
				}
			}

			private int _MPRecover;
			[global::ProtoBuf.ProtoMemberAttribute(19, IsRequired=true, Name="MPRecover", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int MPRecover {
				get {
					return this._MPRecover;
				}
				set {
					this._MPRecover = value;
				}
			}

			/// <summary>
			/// The two coupon counters are separate required fields at tags 20 and 21. Neither is
			/// derived from the other.
			/// </summary>
			private int _roleCoupon;
			[global::ProtoBuf.ProtoMemberAttribute(20, IsRequired=true, Name="roleCoupon", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleCoupon {
				get {
					return this._roleCoupon;
				}
				set {
					this._roleCoupon = value;
				}
			}

			private int _roleBoutiqueCoupon;
			[global::ProtoBuf.ProtoMemberAttribute(21, IsRequired=true, Name="roleBoutiqueCoupon", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleBoutiqueCoupon {
				get {
					return this._roleBoutiqueCoupon;
				}
				set {
					this._roleBoutiqueCoupon = value;
				}
			}

			private int _SP;
			[global::ProtoBuf.ProtoMemberAttribute(22, IsRequired=true, Name="SP", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int SP {
				get {
					return this._SP;
				}
				set {
					this._SP = value;
				}
			}

			/// <summary>
			/// Tags 23 to 25 come last. Adding a new member needs an unused number, since reusing
			/// one would make old data land in the new field.
			/// </summary>
			private int _towerScore;
			[global::ProtoBuf.ProtoMemberAttribute(23, IsRequired=true, Name="towerScore", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int towerScore {
				get {
					return this._towerScore;
				}
				set {
					this._towerScore = value;
				}
			}

			private int _roleEssence;
			[global::ProtoBuf.ProtoMemberAttribute(24, IsRequired=true, Name="roleEssence", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleEssence {
				get {
					return this._roleEssence;
				}
				set {
					this._roleEssence = value;
				}
			}

			private int _peachHeart;
			[global::ProtoBuf.ProtoMemberAttribute(25, IsRequired=true, Name="peachHeart", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int peachHeart {
				get {
					return this._peachHeart;
				}
				set {
					this._peachHeart = value;
				}
			}

		}

		/// <summary>
		/// companyName and companyId are required, while companyStaffRank is optional with default
		/// 0. A rank of 0 is omitted and reads back as 0.
		/// </summary>
		[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role_Company")]
		public class Player_Role_Company {

			private string _companyName;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="companyName", DataFormat=global::ProtoBuf.DataFormat.Default)]
			public string companyName {
				get {
					return this._companyName;
				}
				set {
					this._companyName = value;
				}
			}

			/// <summary>
			/// long in TwosComplement: positive ids stay compact as varints.
			/// </summary>
			private long _companyId;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="companyId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public long companyId {
				get {
					return this._companyId;
				}
				set {
					this._companyId = value;
				}
			}

			private int _companyStaffRank = default(int);
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="companyStaffRank", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValueAttribute(default(int))]
			public int companyStaffRank {
				get {
					return this._companyStaffRank;
				}
				set {
					this._companyStaffRank = value;
				}
			}

		}

		/// <summary>
		/// Plain numbers from the sender. generalExp is not checked against nextLevelExp, and a
		/// level-up is not computed here.
		/// </summary>
		[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role_Degree")]
		public class Player_Role_Degree {

			private int _generalDegree;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="generalDegree", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalDegree {
				get {
					return this._generalDegree;
				}
				set {
					this._generalDegree = value;
				}
			}

			private int _generalExp;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="generalExp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int generalExp {
				get {
					return this._generalExp;
				}
				set {
					this._generalExp = value;
				}
			}

			private int _nextLevelExp;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="nextLevelExp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int nextLevelExp {
				get {
					return this._nextLevelExp;
				}
				set {
					this._nextLevelExp = value;
				}
			}

		}

		/// <summary>
		/// Like the degree block, the VIP values arrive precomputed. rechargeIngot and
		/// nextLevelRequireIngot are not compared inside this class.
		/// </summary>
		[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role_Vip")]
		public class Player_Role_Vip {

			private int _vipDegree;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="vipDegree", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int vipDegree {
				get {
					return this._vipDegree;
				}
				set {
					this._vipDegree = value;
				}
			}

			private int _rechargeIngot;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="rechargeIngot", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int rechargeIngot {
				get {
					return this._rechargeIngot;
				}
				set {
					this._rechargeIngot = value;
				}
			}

			private int _nextLevelRequireIngot;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="nextLevelRequireIngot", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int nextLevelRequireIngot {
				get {
					return this._nextLevelRequireIngot;
				}
				set {
					this._nextLevelRequireIngot = value;
				}
			}

		}

		/// <summary>
		/// Rank sub-message: three required counters plus two repeated skill-id lists.
		/// </summary>
		[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Player_Role_Rank")]
		public class Player_Role_Rank {

			private int _roleRank;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="roleRank", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleRank {
				get {
					return this._roleRank;
				}
				set {
					this._roleRank = value;
				}
			}

			private int _roleFeat;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="roleFeat", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleFeat {
				get {
					return this._roleFeat;
				}
				set {
					this._roleFeat = value;
				}
			}

			private int _nextLevelFeat;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="nextLevelFeat", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public int nextLevelFeat {
				get {
					return this._nextLevelFeat;
				}
				set {
					this._nextLevelFeat = value;
				}
			}

			/// <summary>
			/// Repeated int without packing, so each skill id goes out as its own tag-4 varint. For
			/// example, ids [5, 12, 7] cost three key bytes plus three value bytes, 6 in all. Order
			/// is kept, duplicates are allowed, and an empty list writes nothing.
			/// </summary>
			private readonly List<int> _skills = new List<int>();
			[global::ProtoBuf.ProtoMemberAttribute(4, Name="skills", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> skills {
				get {
					return this._skills;
				}
			}

			/// <summary>
			/// Same encoding as skills, under tag 5. The two lists are independent, and nothing
			/// ties their lengths or contents together.
			/// </summary>
			private readonly List<int> _nextSkills = new List<int>();
			[global::ProtoBuf.ProtoMemberAttribute(5, Name="nextSkills", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
			public List<int> nextSkills {
				get {
					return this._nextSkills;
				}
			}

		}

	}
	
}
