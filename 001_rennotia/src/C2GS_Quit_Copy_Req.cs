/*
 * Holds a single 64-bit roleId, encoded as a varint under protobuf tag 1.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Quit_Copy_Req")]
	[global::System.Serializable]
	public class C2GS_Quit_Copy_Req
	{
		public C2GS_Quit_Copy_Req() {}
		
		private long _roleId;
		/// <summary>
		/// It is required, so a roleId of 0 is still sent.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}

}
