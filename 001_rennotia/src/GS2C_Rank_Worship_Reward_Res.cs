/*
 * Carries the reply to a rank worship reward claim: a required error code under tag 1 and the rank
 * type under tag 2. Both are written on every serialization, even when they are zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Rank_Worship_Reward_Res")]
	public class GS2C_Rank_Worship_Reward_Res
	{
		public GS2C_Rank_Worship_Reward_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _rankType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankType
		{
			get { return _rankType; }
			set { _rankType = value; }
		}
	}
	
}
