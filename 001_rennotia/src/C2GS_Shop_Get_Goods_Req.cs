/*
 * Requests by shopId and a 64-bit girlId, as required protobuf fields 1 and 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Shop_Get_Goods_Req")]
	[global::System.Serializable]
	public class C2GS_Shop_Get_Goods_Req
	{
		public C2GS_Shop_Get_Goods_Req() {}
		
		private int _shopId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shopId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		private long _girlId;
		/// <summary>
		/// girlId is required, so 0 is still sent as 10 00; a negative value would take ten bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
	}

}
