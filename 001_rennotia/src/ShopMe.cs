/*
 * Defines two protobuf-net messages for shop data. Shop_Goods is a goods entry with required
 * prices, flags and purchase counters, plus optional second-currency fields. Shop_Order_Info is an
 * order status with an optional id and slot. Neither type holds logic; the serializer fills them
 * by tag number through parameterless constructors and setters. Required members are written on
 * every serialization, while optional ones with a DefaultValue are skipped when they equal it and
 * restored from their initializers when absent.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	
	/// <summary>
	/// Tags here are not in declaration order: itemId uses 21 while the rest run 1 to 14. The wire
	/// format follows the tags, so moving declarations is harmless but renumbering any tag breaks
	/// existing data.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"Shop_Goods")]
	public class Shop_Goods
	{
		public Shop_Goods() {}
		
		private int _goodsId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}
		private int _itemId;
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private int _currencyType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currencyType
		{
			get { return _currencyType; }
			set { _currencyType = value; }
		}
		private int _price;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		private int _priceDiscount;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"priceDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int priceDiscount
		{
			get { return _priceDiscount; }
			set { _priceDiscount = value; }
		}
		private int _discount;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int discount
		{
			get { return _discount; }
			set { _discount = value; }
		}
		private bool _isNew;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isNew
		{
			get { return _isNew; }
			set { _isNew = value; }
		}
		private bool _isGirlHave;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isGirlHave", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isGirlHave
		{
			get { return _isGirlHave; }
			set { _isGirlHave = value; }
		}
		private int _limitCount;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"limitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int limitCount
		{
			get { return _limitCount; }
			set { _limitCount = value; }
		}
		private int _haveBuyCount;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"haveBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int haveBuyCount
		{
			get { return _haveBuyCount; }
			set { _haveBuyCount = value; }
		}
		private float _skillPercent;
		/// <summary>
		/// FixedSize stores the float as four little-endian bytes after its tag, so 0.25 and 0 cost
		/// the same space.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"skillPercent", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float skillPercent
		{
			get { return _skillPercent; }
			set { _skillPercent = value; }
		}
		private bool _isDream;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"isDream", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isDream
		{
			get { return _isDream; }
			set { _isDream = value; }
		}
		/// <summary>
		/// The initializer and DefaultValue are both the empty string. An empty id is therefore not
		/// written, and a missing one reads back as empty rather than null.
		/// </summary>
		private string _goodRegId = "";
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"goodRegId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string goodRegId
		{
			get { return _goodRegId; }
			set { _goodRegId = value; }
		}
		/// <summary>
		/// Optional with default 0, like priceTwo below. When both stay 0 neither tag is written,
		/// so the entry encodes exactly as it would without tags 13 and 14.
		/// </summary>
		private int _currencyTypeTwo = 0;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"currencyTypeTwo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int currencyTypeTwo
		{
			get { return _currencyTypeTwo; }
			set { _currencyTypeTwo = value; }
		}
		private int _priceTwo = 0;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"priceTwo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int priceTwo
		{
			get { return _priceTwo; }
			set { _priceTwo = value; }
		}
	}
	
	[global::System.Serializable, ProtoContract(Name=@"Shop_Order_Info")]
	public class Shop_Order_Info
	{
		public Shop_Order_Info() {}
		
		/// <summary>
		/// The only required member here. The order status is always written, while orderId and
		/// orderSlot at 0 are omitted and read back as 0 from their initializers.
		/// </summary>
		private int _orderStatus;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int orderStatus
		{
			get { return _orderStatus; }
			set { _orderStatus = value; }
		}
		private int _orderId = 0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
		private int _orderSlot = 0;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(0)]
		public int orderSlot
		{
			get { return _orderSlot; }
			set { _orderSlot = value; }
		}
	}
	
}
