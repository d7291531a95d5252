/*
 * Holds a single roleId as required 64-bit varint field 1, written even when it is zero.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Reconnection_Req")]
	[global::System.Serializable]
	public class C2GS_Reconnection_Req
	{
		public C2GS_Reconnection_Req() {}
		
		private long _roleId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}

}
