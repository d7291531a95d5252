/*
 * Requests by a single copyId, serialized as required protobuf field 1.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Raid_GetRaid_Req")]
	[global::System.Serializable]
	public class C2GS_Raid_GetRaid_Req
	{
		public C2GS_Raid_GetRaid_Req() {}
		
		private int _copyId;
		/// <summary>
		/// Varints spill into extra bytes above 127: copyId 300 encodes as 08 AC 02.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
	}

}
