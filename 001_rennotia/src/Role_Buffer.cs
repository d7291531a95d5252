/*
 * Describes one buff change as a protobuf message: isAdd and bufferId are always sent, while the
 * two removal limits are optional and default to -1. Because both the field initializers and the
 * DefaultValue attributes say -1, a -1 is never written and a missing tag reads back as -1.
 * Changing one without the other would alter round-tripped values.
 */
namespace rennotia {
	
	using System;
	using System.ComponentModel;
	
	[Serializable(), global::ProtoBuf.ProtoContractAttribute(Name="Role_Buffer")]
	public class Role_Buffer {
		
		private bool _isAdd;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="isAdd", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public bool isAdd {
			get {
				return this._isAdd;
			}
			set {
				this._isAdd = value;
			}
		}
		
		private int _bufferId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="bufferId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int bufferId {
			get {
				return this._bufferId;
			}
			set {
				this._bufferId = value;
			}
		}
		
		/// <summary>
		/// Any value below -1 would still be encoded, costing 10 bytes as a TwosComplement varint.
		/// </summary>
		private int _bufferRemoveTime = -1;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="bufferRemoveTime", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(-1)]
		public int bufferRemoveTime {
			get {
				return this._bufferRemoveTime;
			}
			set {
				this._bufferRemoveTime = value;
			}
		}
		
		private int _bufferRemoveCount = -1;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="bufferRemoveCount", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValueAttribute(-1)]
		public int bufferRemoveCount {
			get {
				return this._bufferRemoveCount;
			}
			set {
				this._bufferRemoveCount = value;
			}
		}
	}
	
}
