/*
 * Holds rows of seven numeric fields in g_flower_shop_reward and moves them to and from a bintalk
 * stream, while g_flower_shop_reward_table wraps a list of such rows. The table writes a row count
 * and then each row in list order, and reading does the reverse, appending each decoded row. A
 * row's serialize and deserialize walk the fields in the same fixed order, so the two methods must
 * change together.
 */
using System.Collections.Generic;

public class g_flower_shop_reward {
	public int		ID;
	public int		MinLevel;
	public int		MaxLevel;
	public int		Girl_Charm;
	public float		Charm_Ratio;
	public int		Girl_Popularity;
	public float		Popularity_Ratio;

	public g_flower_shop_reward() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, ID);
		bintalk.ProtocolWriter.write(__w__, MinLevel);
		bintalk.ProtocolWriter.write(__w__, MaxLevel);
		bintalk.ProtocolWriter.write(__w__, Girl_Charm);
		bintalk.ProtocolWriter.write(__w__, Charm_Ratio);
		bintalk.ProtocolWriter.write(__w__, Girl_Popularity);
		bintalk.ProtocolWriter.write(__w__, Popularity_Ratio);
	}

	/// <summary>
	/// Stops at the first failed read and returns false; fields read before the failure keep their
	/// new values and the rest keep what they held.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref MinLevel, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref MaxLevel, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_Charm, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Charm_Ratio, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_Popularity, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Popularity_Ratio, 0)) return false;
		return true;
	}
}

public class g_flower_shop_reward_table {
	public List<g_flower_shop_reward>	records = new List<g_flower_shop_reward>();

	public g_flower_shop_reward_table() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_flower_shop_reward val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_flower_shop_reward val = new g_flower_shop_reward();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
