/*
 * Holds one company rank row of three ints, written and read in the order Company_Rank, Need_Exp,
 * Max_Capital.
 */
using bintalk;

public class g_company_rank
{
	public int Company_Rank = 0;
	public int Need_Exp = 0;
	public int Max_Capital = 0;
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Company_Rank);
		ProtocolWriter.write(__w__, Need_Exp);
		ProtocolWriter.write(__w__, Max_Capital);
	}
	
	/// <summary>
	/// Returns false at the first failed read, with earlier fields already overwritten.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Company_Rank, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Need_Exp, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Max_Capital, 0u))
			return false;
		return true;
	}
}
