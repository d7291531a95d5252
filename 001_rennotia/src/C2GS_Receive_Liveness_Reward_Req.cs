/*
 * Holds livenessNum as required protobuf field 1; a value of 100 serializes as 08 64.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Receive_Liveness_Reward_Req")]
	[global::System.Serializable]
	public class C2GS_Receive_Liveness_Reward_Req
	{
		public C2GS_Receive_Liveness_Reward_Req() {}
		
		private int _livenessNum;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"livenessNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int livenessNum
		{
			get { return _livenessNum; }
			set { _livenessNum = value; }
		}
	}

}
