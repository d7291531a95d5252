/*
 * Carries a shopId and an isActionBtn flag as required protobuf fields 1 and 2.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Shop_Push_Goods_Req")]
	[global::System.Serializable]
	public class C2GS_Shop_Push_Goods_Req
	{
		public C2GS_Shop_Push_Goods_Req() {}
		
		private int _shopId;
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shopId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		private bool _isActionBtn;
		/// <summary>
		/// The bool is a one-byte varint, so true encodes as 10 01 and false, being required, as 10
		/// 00.
		/// </summary>
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isActionBtn", DataFormat = ProtoBuf.DataFormat.Default)]
		public bool isActionBtn
		{
			get { return _isActionBtn; }
			set { _isActionBtn = value; }
		}
	}

}
