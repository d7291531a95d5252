/*
 * Holds newRank as required protobuf field 1, so newRank 2 is encoded as bytes 08 02.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Rank_Promotion_Req")]
	[global::System.Serializable]
	public class C2GS_Rank_Promotion_Req
	{
		public C2GS_Rank_Promotion_Req() {}
		
		private int _newRank;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"newRank", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int newRank
		{
			get { return _newRank; }
			set { _newRank = value; }
		}
	}

}
