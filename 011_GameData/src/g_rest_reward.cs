/*
 * Defines a single record of four integers and a float that is written and read through bintalk in
 * field order; no list or table type for it is declared here.
 */
using bintalk;

public class g_rest_reward
{
	public int ID=0;
	public int MinLevel=0;
	/// <summary>
	/// MinLevel and MaxLevel are read separately, and nothing here checks that MinLevel is at most
	/// MaxLevel.
	/// </summary>
	public int MaxLevel=0;
	public int Girl_Attr=0;
	public float Ratio=0;
	
	public g_rest_reward() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.ID);
		ProtocolWriter.write(__w__, this.MinLevel);
		ProtocolWriter.write(__w__, this.MaxLevel);
		ProtocolWriter.write(__w__, this.Girl_Attr);
		ProtocolWriter.write(__w__, this.Ratio);
		
	}
	
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.MinLevel, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.MaxLevel, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Girl_Attr, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Ratio, 0)) return false;
		return true;
	}
}
