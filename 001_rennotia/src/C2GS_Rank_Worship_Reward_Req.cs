/*
 * Passes one rankType as required protobuf tag 1, so the value is written even when it is 0.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Rank_Worship_Reward_Req")]
	[global::System.Serializable]
	public class C2GS_Rank_Worship_Reward_Req
	{
		public C2GS_Rank_Worship_Reward_Req() {}
		
		private int _rankType;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int rankType
		{
			get { return _rankType; }
			set { _rankType = value; }
		}
	}

}
