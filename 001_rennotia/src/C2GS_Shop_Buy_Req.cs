/*
 * Sends googsId, girlId, shopId and itemNum as four required protobuf fields, numbered 1 to 4,
 * with girlId 64-bit.
 */
namespace rennotia
{
	[ProtoBuf.ProtoContract(Name=@"C2GS_Shop_Buy_Req")]
	[global::System.Serializable]
	public class C2GS_Shop_Buy_Req
	{
		public C2GS_Shop_Buy_Req() {}
		
		private int _googsId;
		/// <summary>
		/// Only tag 1 reaches the binary encoding, so renumbering it breaks decoding while the Name
		/// string does not affect the bytes.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"googsId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int googsId
		{
			get { return _googsId; }
			set { _googsId = value; }
		}
		private long _girlId;
		[ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public long girlId
		{
			get { return _girlId; }
			set { _girlId = value; }
		}
		private int _shopId;
		[ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"shopId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		private int _itemNum;
		/// <summary>
		/// itemNum 3 encodes as 20 03, and because every field is required, each one is written
		/// even when it is 0.
		/// </summary>
		[ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
	}

}
