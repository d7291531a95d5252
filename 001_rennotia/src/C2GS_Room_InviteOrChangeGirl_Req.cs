/*
 * Bundles apartmentId, girlId and keyId as required protobuf fields 1, 2 and 3, with girlId 64-bit
 * and the others 32-bit.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Room_InviteOrChangeGirl_Req")]
	[global::System.Serializable]
	public class C2GS_Room_InviteOrChangeGirl_Req
	{
		public C2GS_Room_InviteOrChangeGirl_Req() {}
		
		private int _apartmentId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"apartmentId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int apartmentId
		{
			get { return _apartmentId; }
			set { _apartmentId = value; }
		}
		private long _girlId;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		private int _keyId;
		/// <summary>
		/// keyId is tag 3, so its key byte is 0x18 and keyId 4 encodes as 18 04; all three fields
		/// are written even at zero.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"keyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int keyId
		{
			get { return _keyId; }
			set { _keyId = value; }
		}
	}

}
