/*
 * Carries rewardId as required varint field 1, so rewardId 3 becomes bytes 08 03.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Receive_Daily_Reward_Req")]
	[global::System.Serializable]
	public class C2GS_Receive_Daily_Reward_Req
	{
		public C2GS_Receive_Daily_Reward_Req() {}
		
		private int _rewardId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rewardId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int rewardId
		{
			get { return _rewardId; }
			set { _rewardId = value; }
		}
	}

}
