/*
 * Carries the reply to inviting or changing a room's girl: a required error code and an optional
 * apartment id.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_InviteOrChangeGirl_Res")]
	public class GS2C_Room_InviteOrChangeGirl_Res
	{
		public GS2C_Room_InviteOrChangeGirl_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Tag 2 defaults to 0. An apartment id of 0 is not written, and a missing one reads back
		/// as 0.
		/// </summary>
		private int _apartmentId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"apartmentId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int apartmentId
		{
			get { return _apartmentId; }
			set { _apartmentId = value; }
		}
	}
	
}
