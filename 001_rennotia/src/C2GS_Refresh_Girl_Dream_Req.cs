/*
 * Carries roleGirlId, a 64-bit value, as required protobuf tag 1; roleGirlId 1 encodes as bytes 08
 * 01.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Refresh_Girl_Dream_Req")]
	[global::System.Serializable]
	public class C2GS_Refresh_Girl_Dream_Req
	{
		public C2GS_Refresh_Girl_Dream_Req() {}
		
		private long _roleGirlId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
	}

}
