/*
 * Holds one flowerpot seed row of eight ints and five strings, and copies its 13 fields to and
 * from a bintalk stream. serialize and deserialize share one fixed field order.
 */
using bintalk;

public class g_room_flowerpot
{
	public int Seed_ID;
	/// <summary>
	/// Strings start as string.Empty, so a new row has no null fields.
	/// </summary>
	public string Seed_Describe = string.Empty;
	public int Random_Need_LV;
	public int Grow_Time;
	public int Life_Time;
	public int Reward_Item;
	public int Reward_Item_Count;
	public int Max_Pick_Count;
	public string Seed_Icon = string.Empty;
	public string Growth_Icon = string.Empty;
	public string Blossom_Icon = string.Empty;
	public string Wilt_Icon = string.Empty;
	public int Rarity_Level;

	public g_room_flowerpot()
	{
	}
	
	/// <summary>
	/// Strings and ints are interleaved, so the position of each write is part of the format and
	/// must match deserialize line for line.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Seed_ID);
		ProtocolWriter.write(__w__, Seed_Describe);
		ProtocolWriter.write(__w__, Random_Need_LV);
		ProtocolWriter.write(__w__, Grow_Time);
		ProtocolWriter.write(__w__, Life_Time);
		ProtocolWriter.write(__w__, Reward_Item);
		ProtocolWriter.write(__w__, Reward_Item_Count);
		ProtocolWriter.write(__w__, Max_Pick_Count);
		ProtocolWriter.write(__w__, Seed_Icon);
		ProtocolWriter.write(__w__, Growth_Icon);
		ProtocolWriter.write(__w__, Blossom_Icon);
		ProtocolWriter.write(__w__, Wilt_Icon);
		ProtocolWriter.write(__w__, Rarity_Level);
		
	}
	
	/// <summary>
	/// On a failed read it returns false at once. For example, a stream that ends inside
	/// Growth_Icon leaves Blossom_Icon, Wilt_Icon and Rarity_Level unread.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Seed_ID, 0u))
			return false;
		// String reads pass uint.MaxValue as the third argument, and int reads pass 0u.
		if (!ProtocolReader.read(__r__, ref Seed_Describe, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Random_Need_LV, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Grow_Time, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Life_Time, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Reward_Item, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Reward_Item_Count, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Pick_Count, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Seed_Icon, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Growth_Icon, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Blossom_Icon, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Wilt_Icon, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Rarity_Level, 0u))
			return false;
		
		return true;
	}
}
