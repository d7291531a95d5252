/*
 * Sends a list of Magic_Slot entries as repeated protobuf field 1, together with an optional
 * mapType at tag 2.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Save_Magic_Slot_Req")]
	[global::System.Serializable]
	public class C2GS_Save_Magic_Slot_Req
	{
		public C2GS_Save_Magic_Slot_Req() {}
		
		/// <summary>
		/// The list is read-only and created up front, so protobuf-net fills it through the getter
		/// by appending decoded items; callers add to it rather than assign it, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Magic_Slot> _magicSlot = new global::System.Collections.Generic.List<Magic_Slot>();
		[ProtoBuf.ProtoMember(1, Name=@"magicSlot", DataFormat = ProtoBuf.DataFormat.Default)]
		public List<Magic_Slot> magicSlot
		{
			get { return _magicSlot; }
		}
	
		/// <summary>
		/// The initial value matches DefaultValue 0, so mapType 0 is omitted on the wire and
		/// decodes back to 0.
		/// </summary>
		private int _mapType = 0;
		[global::System.ComponentModel.DefaultValue(0)]
		[ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mapType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}
	}

}
