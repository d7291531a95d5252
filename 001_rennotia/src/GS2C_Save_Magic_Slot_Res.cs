/*
 * Carries the reply to saving magic slots: a required error code, a repeated list of Magic_Slot
 * entries and an optional map type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Save_Magic_Slot_Res")]
	public class GS2C_Save_Magic_Slot_Res
	{
		public GS2C_Save_Magic_Slot_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This readonly list is filled through its getter during deserialization and is never
		/// null. Each element is written as its own tag-2 entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Magic_Slot> _magicSlot = new global::System.Collections.Generic.List<Magic_Slot>();
		[global::ProtoBuf.ProtoMember(2, Name=@"magicSlot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Magic_Slot> magicSlot
		{
			get { return _magicSlot; }
		}
  
		/// <summary>
		/// The map type under tag 3 defaults to 0 and is omitted at that value.
		/// </summary>
		private int _mapType = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mapType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mapType
		{
			get { return _mapType; }
			set { _mapType = value; }
		}
	}
	
}
