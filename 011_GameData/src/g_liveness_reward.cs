/*
 * Carries g_liveness_reward rows, each an int, a float and a string, through bintalk, and
 * g_liveness_reward_table handles a list of them as a count followed by each row. serialize and
 * deserialize use the same three-field order.
 */
using System.Collections.Generic;

public class g_liveness_reward {
	public int		Liveness;
	public float		Ratio;
	public string		Reward_Info = string.Empty;

	public g_liveness_reward() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, Liveness);
		bintalk.ProtocolWriter.write(__w__, Ratio);
		bintalk.ProtocolWriter.write(__w__, Reward_Info);
	}

	/// <summary>
	/// Returns false as soon as one read fails; Ratio is read as a float to match the float that
	/// serialize writes.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref Liveness, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Ratio, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Reward_Info, uint.MaxValue)) return false;
		return true;
	}
}

public class g_liveness_reward_table {
	public List<g_liveness_reward>	records = new List<g_liveness_reward>();

	public g_liveness_reward_table() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_liveness_reward val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// Rows are appended after any already in records.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_liveness_reward val = new g_liveness_reward();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
