/*
 * Carries one int, copyId, as the sole required field, tag 1.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Accelerate_Req")]
	[global::System.Serializable]
	public class C2GS_Raid_Accelerate_Req
	{
		public C2GS_Raid_Accelerate_Req() {}
		
		private int _copyId;
		/// <summary>
		/// As a worked example, copyId 5 encodes as bytes 08 05, where 08 is field 1 with the
		/// varint wire type.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
	}

}
