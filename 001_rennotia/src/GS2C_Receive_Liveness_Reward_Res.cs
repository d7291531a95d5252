/*
 * Carries the reply to a liveness reward claim: a required error code and an optional money
 * amount.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[global::System.Serializable, ProtoContract(Name=@"GS2C_Receive_Liveness_Reward_Res")]
	public class GS2C_Receive_Liveness_Reward_Res
	{
		public GS2C_Receive_Liveness_Reward_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// A money amount of zero is not serialized. A reader that gets no tag 2 keeps the
		/// initializer's 0, which matches the DefaultValue attribute.
		/// </summary>
		private int _rewardMoney = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rewardMoney
		{
			get { return _rewardMoney; }
			set { _rewardMoney = value; }
		}
	}
	
}
