/*
 * Carries the reply to a room energy refill: a required error code and an optional effect energy
 * amount.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_ReEnergy_Res")]
	public class GS2C_Room_ReEnergy_Res
	{
		public GS2C_Room_ReEnergy_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// An effect energy of 0 is omitted, and the field keeps its initial 0 when tag 2 is
		/// missing.
		/// </summary>
		private int _effectEnergy = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"effectEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int effectEnergy
		{
			get { return _effectEnergy; }
			set { _effectEnergy = value; }
		}
	}
	
}
