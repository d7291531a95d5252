/*
 * Reads and writes g_identity rows with bintalk, and g_identity_table wraps them in a list written
 * as a count followed by each row. Fields travel in declaration order, with three strings
 * interleaved among three ints, and both methods must keep that order.
 */
using System.Collections.Generic;

public class g_identity {
	public int		Identity_ID;
	/// <summary>
	/// The three string fields start as string.Empty, so a default-built row has empty strings to
	/// write rather than null.
	/// </summary>
	public string		Identity_Name = string.Empty;
	public string		Identity_Icon = string.Empty;
	public int		Need_Ingot;
	public string		Reward_Skill = string.Empty;
	public int		Identity_Describe;

	public g_identity() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, Identity_ID);
		bintalk.ProtocolWriter.write(__w__, Identity_Name);
		bintalk.ProtocolWriter.write(__w__, Identity_Icon);
		bintalk.ProtocolWriter.write(__w__, Need_Ingot);
		bintalk.ProtocolWriter.write(__w__, Reward_Skill);
		bintalk.ProtocolWriter.write(__w__, Identity_Describe);
	}

	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref Identity_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Identity_Name, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Identity_Icon, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Need_Ingot, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Reward_Skill, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Identity_Describe, 0)) return false;
		return true;
	}
}

public class g_identity_table {
	public List<g_identity>	records = new List<g_identity>();

	public g_identity_table() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_identity val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// Each decoded row goes to the end of records, so list order matches stream order; a failure
	/// partway returns false and keeps the earlier rows.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_identity val = new g_identity();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
