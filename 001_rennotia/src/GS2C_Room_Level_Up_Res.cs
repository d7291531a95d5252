/*
 * Carries the reply to a room level-up: a required error code, then an optional room id, new
 * level, new energy, new love point value and gold pot flag. Each optional field is dropped from
 * the message when it equals its default of 0 or false.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Room_Level_Up_Res")]
	public class GS2C_Room_Level_Up_Res
	{
		public GS2C_Room_Level_Up_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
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
		/// Only new values are sent here. Tags 3 to 5 carry the level, energy and love points as
		/// varints; for example, a level of 5 encodes as key byte 24 followed by byte 5.
		/// </summary>
		private int _newLevel = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newLevel
		{
			get { return _newLevel; }
			set { _newLevel = value; }
		}
		private int _newEnergy = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newEnergy
		{
			get { return _newEnergy; }
			set { _newEnergy = value; }
		}
		private int _newLovepoint = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"newLovepoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newLovepoint
		{
			get { return _newLovepoint; }
			set { _newLovepoint = value; }
		}
		/// <summary>
		/// This bool sits under tag 6 in Default format. Only true is written, and false is what
		/// reads back when the tag is absent.
		/// </summary>
		private bool _isGoldPot = default(bool);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isGoldPot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isGoldPot
		{
			get { return _isGoldPot; }
			set { _isGoldPot = value; }
		}
	}
	
}
