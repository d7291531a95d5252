/*
 * Holds one row of per-rank values, a short Role_Rank followed by 22 int fields, and copies it to
 * and from a bintalk stream. serialize and deserialize list all 23 fields in the same order, and
 * that order with each field's type is what keeps a read aligned with the write.
 */
using bintalk;

public class g_role_rank_feat
{
	/// <summary>
	/// Role_Rank is the only short field here and ranges from -32768 to 32767; the other 22 fields
	/// are int.
	/// </summary>
	public short Role_Rank;
	public int Item_ID;
	public int Feat;
	public int Max_Energy_Add;
	public int Max_Strength_Add;
	public int Energy_Add;
	public int Strength_Add;
	public int HPMax;
	public int MPMax;
	public int Attack;
	public int Defence;
	public int Speed;
	public int Crit;
	public int CritPro;
	public int Dodge;
	public int LandR;
	public int WaterR;
	public int FireR;
	public int WindR;
	public int LightR;
	public int DarkR;
	public int HPRecover;
	public int MPRecover;
	
	public g_role_rank_feat()
	{
	}
	
	/// <summary>
	/// Writes all 23 fields with no names between them, so a reader can only recover them by
	/// reading in exactly this order and with these types.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Role_Rank);
		ProtocolWriter.write(__w__, Item_ID);
		ProtocolWriter.write(__w__, Feat);
		ProtocolWriter.write(__w__, Max_Energy_Add);
		ProtocolWriter.write(__w__, Max_Strength_Add);
		ProtocolWriter.write(__w__, Energy_Add);
		ProtocolWriter.write(__w__, Strength_Add);
		ProtocolWriter.write(__w__, HPMax);
		ProtocolWriter.write(__w__, MPMax);
		ProtocolWriter.write(__w__, Attack);
		ProtocolWriter.write(__w__, Defence);
		ProtocolWriter.write(__w__, Speed);
		ProtocolWriter.write(__w__, Crit);
		ProtocolWriter.write(__w__, CritPro);
		ProtocolWriter.write(__w__, Dodge);
		ProtocolWriter.write(__w__, LandR);
		ProtocolWriter.write(__w__, WaterR);
		ProtocolWriter.write(__w__, FireR);
		ProtocolWriter.write(__w__, WindR);
		ProtocolWriter.write(__w__, LightR);
		ProtocolWriter.write(__w__, DarkR);
		ProtocolWriter.write(__w__, HPRecover);
		ProtocolWriter.write(__w__, MPRecover);
		
	}
	
	/// <summary>
	/// Stops at the first failing read and returns false, leaving later fields as they were. For
	/// example, if the read of Attack succeeds but the stream then runs out, Defence through
	/// MPRecover are not read and the caller gets false.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Role_Rank, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Item_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Feat, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Energy_Add, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Strength_Add, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Energy_Add, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Strength_Add, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref HPMax, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref MPMax, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Attack, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Defence, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Speed, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Crit, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref CritPro, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Dodge, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref LandR, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref WaterR, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref FireR, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref WindR, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref LightR, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref DarkR, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref HPRecover, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref MPRecover, 0u))
			return false;
		
		return true;
	}
}
