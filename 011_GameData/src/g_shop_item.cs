/*
 * Holds one shop goods row of 12 fields (ten ints, an sbyte and a short) and copies it to and from
 * a bintalk stream. serialize and deserialize share a fixed field order.
 */
using bintalk;

public class g_shop_item
{
	public int Goods_ID;
	public int Item_ID;
	public int Limit_Count;
	public int Max_Count;
	/// <summary>
	/// Currency_Type with Price, then Currency_Type_Two with Price_Two, are written and read as
	/// adjacent pairs in both methods.
	/// </summary>
	public int Currency_Type;
	public int Price;
	public int Currency_Type_Two;
	public int Price_Two;
	public int Price_Discount;
	public int Discount;
	/// <summary>
	/// Is_New is sbyte (-128 to 127) and Group_ID is short (-32768 to 32767); they are the only
	/// fields here narrower than int.
	/// </summary>
	public sbyte Is_New;
	public short Group_ID;
	
	public g_shop_item()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Goods_ID);
		ProtocolWriter.write(__w__, Item_ID);
		ProtocolWriter.write(__w__, Limit_Count);
		ProtocolWriter.write(__w__, Max_Count);
		ProtocolWriter.write(__w__, Currency_Type);
		ProtocolWriter.write(__w__, Price);
		ProtocolWriter.write(__w__, Currency_Type_Two);
		ProtocolWriter.write(__w__, Price_Two);
		ProtocolWriter.write(__w__, Price_Discount);
		ProtocolWriter.write(__w__, Discount);
		ProtocolWriter.write(__w__, Is_New);
		ProtocolWriter.write(__w__, Group_ID);
		
	}
	
	/// <summary>
	/// Returns false at the first failed read, and the fields after it, down to Group_ID, are not
	/// read.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Goods_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Item_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Limit_Count, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Count, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Currency_Type, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Price, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Currency_Type_Two, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Price_Two, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Price_Discount, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Discount, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Is_New, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Group_ID, 0u))
			return false;
		
		return true;
	}
}
