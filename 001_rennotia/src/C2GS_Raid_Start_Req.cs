/*
 * Bundles copyId, raidNumber and the isSaleItem flag as required protobuf fields 1, 2 and 3.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Start_Req")]
	[global::System.Serializable]
	public class C2GS_Raid_Start_Req
	{
		public C2GS_Raid_Start_Req() {}
		
		private int _copyId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
		private int _raidNumber;
		/// <summary>
		/// raidNumber 10 encodes as 10 0A, where key 0x10 is field 2 with the varint wire type.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"raidNumber", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int raidNumber
		{
			get { return _raidNumber; }
			set { _raidNumber = value; }
		}
		private bool _isSaleItem;
		/// <summary>
		/// A bool is a one-byte varint; because the field is required, false still costs two bytes,
		/// 18 00.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isSaleItem", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool isSaleItem
		{
			get { return _isSaleItem; }
			set { _isSaleItem = value; }
		}
	}

}
