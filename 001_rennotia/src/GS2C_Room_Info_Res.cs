/*
 * Carries the reply listing the role's rooms: a required error code and a repeated list of nested
 * Role_Room entries. Each entry holds a required apartment id, an optional room id and an optional
 * long girl id. protobuf-net fills the list through its getter, appending one entry per tag-2 item
 * in wire order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_Info_Res")]
	public class GS2C_Room_Info_Res
	{
		public GS2C_Room_Info_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is readonly and created up front, so it is never null, and an empty list writes
		/// no tag-2 items. protobuf-net adds to this instance instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Role_Room> _roleRoom = new global::System.Collections.Generic.List<Role_Room>();
		[global::ProtoBuf.ProtoMember(2, Name=@"roleRoom", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Role_Room> roleRoom
		{
			get { return _roleRoom; }
		}
  
		[global::System.Serializable, ProtoContract(Name=@"Role_Room")]
		public class Role_Room
		{
			public Role_Room() {}
			
			private int _apartmentId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int apartmentId
			{
				get { return _apartmentId; }
				set { _apartmentId = value; }
			}
			private int _roomId = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int roomId
			{
				get { return _roomId; }
				set { _roomId = value; }
			}
			/// <summary>
			/// This is an optional long. A value of 0 is omitted on write and reads back as 0.
			/// </summary>
			private long _girlId = default(long);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long girlId
			{
				get { return _girlId; }
				set { _girlId = value; }
			}
		}
	}
	
}
