/*
 * Moves g_girlactionandsoundconfig rows, which mix ints, strings and floats, to and from bintalk,
 * and g_girlactionandsoundconfig_table does the same for a whole list with a count prefix. The
 * wire order differs from the declared field order: the three int fields declared after the
 * strings are written before them. serialize and deserialize share that wire order, so that is the
 * order to keep, not the declaration order.
 */
using System.Collections.Generic;

public class g_girlactionandsoundconfig {
	public int		ID;
	public int		GirlID;
	public int		PartID;
	public int		IsAgree;
	public string		ActionName = string.Empty;
	public string		SoundName = string.Empty;
	public int		HomeLevNeed;
	public int		GoodsIDNeed;
	public int		IntimacyLevNeed;
	public float		SoundDelayTime;
	public float		Prob;

	public g_girlactionandsoundconfig() {
	}

	/// <summary>
	/// Sends the seven ints first, from ID through IntimacyLevNeed, then ActionName and SoundName,
	/// then the two floats; rearranging the field declarations does not change this sequence.
	/// </summary>
	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, ID);
		bintalk.ProtocolWriter.write(__w__, GirlID);
		bintalk.ProtocolWriter.write(__w__, PartID);
		bintalk.ProtocolWriter.write(__w__, IsAgree);
		bintalk.ProtocolWriter.write(__w__, HomeLevNeed);
		bintalk.ProtocolWriter.write(__w__, GoodsIDNeed);
		bintalk.ProtocolWriter.write(__w__, IntimacyLevNeed);
		bintalk.ProtocolWriter.write(__w__, ActionName);
		bintalk.ProtocolWriter.write(__w__, SoundName);
		bintalk.ProtocolWriter.write(__w__, SoundDelayTime);
		bintalk.ProtocolWriter.write(__w__, Prob);
	}

	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref GirlID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref PartID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref IsAgree, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref HomeLevNeed, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref GoodsIDNeed, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref IntimacyLevNeed, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref ActionName, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref SoundName, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref SoundDelayTime, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Prob, 0)) return false;
		return true;
	}
}

public class g_girlactionandsoundconfig_table {
	public List<g_girlactionandsoundconfig>	records = new List<g_girlactionandsoundconfig>();

	public g_girlactionandsoundconfig_table() {
	}

	/// <summary>
	/// The count is records.Count cast to uint and is written before any row, so a reader knows how
	/// many rows follow.
	/// </summary>
	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_girlactionandsoundconfig val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// A count of zero leaves records unchanged and returns true.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_girlactionandsoundconfig val = new g_girlactionandsoundconfig();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
