/*
 * Carries rankType as required int field 1; a negative value would expand to ten varint bytes.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Rank_Worship_Req")]
	[global::System.Serializable]
	public class C2GS_Rank_Worship_Req
	{
		public C2GS_Rank_Worship_Req() {}
		
		private int _rankType;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int rankType
		{
			get { return _rankType; }
			set { _rankType = value; }
		}
	}

}
