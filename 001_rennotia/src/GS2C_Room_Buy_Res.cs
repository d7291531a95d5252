/*
 * Carries the reply to buying a room: a required error code followed by an optional apartment id
 * and an optional room id.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_Buy_Res")]
	public class GS2C_Room_Buy_Res
	{
		public GS2C_Room_Buy_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The apartment id (tag 2) and the room id (tag 3) both default to 0 and are left out of
		/// the message at that value. Both are TwosComplement varints, so ids below 128 fit in one
		/// byte after the key.
		/// </summary>
		private int _apartmentId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int apartmentId
		{
			get { return _apartmentId; }
			set { _apartmentId = value; }
		}
		private int _roomId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roomId
		{
			get { return _roomId; }
			set { _roomId = value; }
		}
	}
	
}
