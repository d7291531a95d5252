/*
 * Holds one sign reward row of five ints and an sbyte, and copies it to and from a bintalk stream
 * using the same field order in serialize and deserialize.
 */
using bintalk;

public class g_sign_reward
{
	public int Sign_Type;
	public int Liveness;
	public int Contribution;
	public int Company_Exp;
	public int Need_Diamond;
	/// <summary>
	/// Need_Vip is the only sbyte field, holding -128 to 127. If its read fails, false is returned
	/// even though the five ints were already read.
	/// </summary>
	public sbyte Need_Vip;
	
	public g_sign_reward()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Sign_Type);
		ProtocolWriter.write(__w__, Liveness);
		ProtocolWriter.write(__w__, Contribution);
		ProtocolWriter.write(__w__, Company_Exp);
		ProtocolWriter.write(__w__, Need_Diamond);
		ProtocolWriter.write(__w__, Need_Vip);
		
	}
	
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Sign_Type, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Liveness, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Contribution, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Company_Exp, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Need_Diamond, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Need_Vip, 0u))
			return false;
		
		return true;
	}
}
