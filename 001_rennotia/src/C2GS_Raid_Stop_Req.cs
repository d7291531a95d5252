/*
 * Sends a single copyId under protobuf tag 1, always written because it is required.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Stop_Req")]
	[global::System.Serializable]
	public class C2GS_Raid_Stop_Req
	{
		public C2GS_Raid_Stop_Req() {}
		
		private int _copyId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
	}

}
