/*
 * Defines a fleet formation message and its ship placements. Role_Formation holds required scalar
 * settings, an optional ship limit and two repeated sub-message lists. Role_Formation_Location
 * pairs a location id with a warship id and is written as one length-prefixed entry per placement
 * under tag 7. No code here checks that placements stay within shipLimit or that location ids are
 * unique; the code that fills the lists has to keep such rules.
 */
namespace rennotia {
	
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Role_Formation_Location")]
	public class Role_Formation_Location {
		
		private int _roleFormationLocationId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="roleFormationLocationId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleFormationLocationId {
			get {
				return this._roleFormationLocationId;
			}
			set {
				this._roleFormationLocationId = value;
			}
		}
		
		/// <summary>
		/// The warship id is a long while the location id is an int; each is a varint sized by its
		/// own value.
		/// </summary>
		private long _roleWarShipId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="roleWarShipId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleWarShipId {
			get {
				return this._roleWarShipId;
			}
			set {
				this._roleWarShipId = value;
			}
		}
	}
	
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Role_Formation")]
	public class Role_Formation {
		
		private int _roleFormationId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="roleFormationId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleFormationId {
			get {
				return this._roleFormationId;
			}
			set {
				this._roleFormationId = value;
			}
		}
		
		private int _formationTypeId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="formationTypeId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int formationTypeId {
			get {
				return this._formationTypeId;
			}
			set {
				this._formationTypeId = value;
			}
		}
		
		private int _formationDegree;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="formationDegree", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int formationDegree {
			get {
				return this._formationDegree;
			}
			set {
				this._formationDegree = value;
			}
		}
		
		private int _aiTacticsId;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="aiTacticsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int aiTacticsId {
			get {
				return this._aiTacticsId;
			}
			set {
				this._aiTacticsId = value;
			}
		}
		
		/// <summary>
		/// Required bool, so false is written too. That costs two bytes: the key plus a 0 byte.
		/// </summary>
		private bool _roleUsedFormaition;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="roleUsedFormaition", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public bool roleUsedFormaition {
			get {
				return this._roleUsedFormaition;
			}
			set {
				this._roleUsedFormaition = value;
			}
		}
		
		/// <summary>
		/// Optional with default 0, so a limit of 0 is omitted and cannot be told apart from an
		/// unsent one.
		/// </summary>
		private int _shipLimit = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="shipLimit", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(default(int))]
		public int shipLimit {
			get {
				return this._shipLimit;
			}
			set {
				this._shipLimit = value;
			}
		}
		
		/// <summary>
		/// Getter-only over a readonly field and appended to on deserialization. Merging into an
		/// existing formation adds placements to the ones already present instead of replacing
		/// them.
		/// </summary>
		private readonly List<Role_Formation_Location> _formationLocationList = new List<Role_Formation_Location>();
		[global::ProtoBuf.ProtoMemberAttribute(7, Name="formationLocationList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<Role_Formation_Location> formationLocationList {
			get {
				return this._formationLocationList;
			}
		}
		
		/// <summary>
		/// Entries are written under tag 8, each as its own sub-message, and an empty list writes
		/// nothing. Like the tag-7 list, it is appended to on deserialization.
		/// </summary>
		private readonly List<Role_Formation_Point> _formationPointLocationList = new List<Role_Formation_Point>();
		[global::ProtoBuf.ProtoMemberAttribute(8, Name="formationPointLocationList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public List<Role_Formation_Point> formationPointLocationList {
			get {
				return this._formationPointLocationList;
			}
		}
	}
	
}
