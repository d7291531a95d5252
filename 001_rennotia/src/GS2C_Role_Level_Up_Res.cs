/*
 * Carries the reply to a role level-up. After a required error code, it reports before-and-after
 * pairs for the role rank, energy cap, love point cap and buddy count. Each pair uses adjacent
 * tags, old then new (2–3, 4–5, 6–7, 8–9), and every pair field is an optional int defaulting to
 * 0. For example, oldMostEnergy 100 and newMostEnergy 120 differ by 20.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Role_Level_Up_Res")]
	public class GS2C_Role_Level_Up_Res
	{
		public GS2C_Role_Level_Up_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// An old value of 0 is not serialized and comes back as 0, so a zero cannot be told apart
		/// from a missing field.
		/// </summary>
		private int _oldRoleRank = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oldRoleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldRoleRank
		{
			get { return _oldRoleRank; }
			set { _oldRoleRank = value; }
		}
		private int _newRoleRank = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newRoleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newRoleRank
		{
			get { return _newRoleRank; }
			set { _newRoleRank = value; }
		}
		/// <summary>
		/// Tags 4 and 5 hold the energy cap pair. Their key bytes are 32 and 40, since both are
		/// varint fields.
		/// </summary>
		private int _oldMostEnergy = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"oldMostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldMostEnergy
		{
			get { return _oldMostEnergy; }
			set { _oldMostEnergy = value; }
		}
		private int _newMostEnergy = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"newMostEnergy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newMostEnergy
		{
			get { return _newMostEnergy; }
			set { _newMostEnergy = value; }
		}
		private int _oldMostLovePoint = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"oldMostLovePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldMostLovePoint
		{
			get { return _oldMostLovePoint; }
			set { _oldMostLovePoint = value; }
		}
		private int _newMostLovePoint = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"newMostLovePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newMostLovePoint
		{
			get { return _newMostLovePoint; }
			set { _newMostLovePoint = value; }
		}
		/// <summary>
		/// The buddy counts close the message at tags 8 and 9. Tags 10 and above are unused in this
		/// class.
		/// </summary>
		private int _oldBuddyCount = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"oldBuddyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldBuddyCount
		{
			get { return _oldBuddyCount; }
			set { _oldBuddyCount = value; }
		}
		private int _newBuddyCount = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"newBuddyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newBuddyCount
		{
			get { return _newBuddyCount; }
			set { _newBuddyCount = value; }
		}
	}
	
}
