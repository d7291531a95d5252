/*
 * Encodes g_help rows, an int Id followed by two strings, with bintalk, and g_help_table encodes a
 * list of them as a count and then the rows in list order.
 */
using System.Collections.Generic;

public class g_help {
	public int		Id;
	public string		Desc = string.Empty;
	public string		LabelIds = string.Empty;

	public g_help() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, Id);
		bintalk.ProtocolWriter.write(__w__, Desc);
		bintalk.ProtocolWriter.write(__w__, LabelIds);
	}

	/// <summary>
	/// Returns false as soon as one of the three reads fails, leaving the later fields as they
	/// were.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref Id, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Desc, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref LabelIds, uint.MaxValue)) return false;
		return true;
	}
}

public class g_help_table {
	public List<g_help>	records = new List<g_help>();

	public g_help_table() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_help val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// Repeated calls on one table append again, so reloading needs a new g_help_table to avoid
	/// duplicate rows.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_help val = new g_help();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
