/*
 * Sends a pushType int and a 64-bit itemKey as required protobuf fields 1 and 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Read_Push_Req")]
	[global::System.Serializable]
	public class C2GS_Read_Push_Req
	{
		public C2GS_Read_Push_Req() {}
		
		private int _pushType;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pushType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int pushType
		{
			get { return _pushType; }
			set { _pushType = value; }
		}
		private long _itemKey;
		/// <summary>
		/// itemKey is a 64-bit varint, so a value beyond the int range such as 2^32 still fits, in
		/// five bytes after the key.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemKey", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long itemKey
		{
			get { return _itemKey; }
			set { _itemKey = value; }
		}
	}

}
