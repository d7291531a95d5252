/*
 * Wraps copyId as the only protobuf member, at tag 1.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Raid_GetStatus_Req")]
	[global::System.Serializable]
	public class C2GS_Raid_GetStatus_Req
	{
		public C2GS_Raid_GetStatus_Req() {}
		
		private int _copyId;
		/// <summary>
		/// A negative copyId such as -1 is written as 08 followed by ten bytes, nine FF and then
		/// 01.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
	}

}
