/*
 * Carries the reply to a daily reward claim: a required error code and an optional reward id.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Receive_Daily_Reward_Res")]
	public class GS2C_Receive_Daily_Reward_Res
	{
		public GS2C_Receive_Daily_Reward_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The reward id is left out of the message when it is 0 and reads back as 0 when absent,
		/// because the DefaultValue matches the initializer.
		/// </summary>
		private int _rewardId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
	}
	
}
