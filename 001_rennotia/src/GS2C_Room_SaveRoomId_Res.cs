/*
 * Carries the reply to saving a room id: a required error code and an optional room id under tag
 * 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_SaveRoomId_Res")]
	public class GS2C_Room_SaveRoomId_Res
	{
		public GS2C_Room_SaveRoomId_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// A room id of 0 equals the default, so it is left off the wire and reads back as 0.
		/// </summary>
		private int _roomId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roomId
		{
			get { return _roomId; }
			set { _roomId = value; }
		}
	}
	
}
