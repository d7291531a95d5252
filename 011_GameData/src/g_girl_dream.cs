/*
 * Carries g_girl_dream rows of four ints and two strings through bintalk, and g_girl_dream_table
 * reads or writes a whole list of them as a count followed by each row. Rows are encoded field by
 * field in declaration order, and the reader consumes them in that same order.
 */
using System.Collections.Generic;

public class g_girl_dream {
	public int		Dream_ID;
	public int		Girl_ID;
	public int		Dream_Type;
	/// <summary>
	/// Starts as string.Empty rather than null, so a default-built row that is never filled still
	/// has a string to write.
	/// </summary>
	public string		Dream_Value = string.Empty;
	public int		Add_Fate;
	public string		Dream_Txt = string.Empty;

	public g_girl_dream() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, Dream_ID);
		bintalk.ProtocolWriter.write(__w__, Girl_ID);
		bintalk.ProtocolWriter.write(__w__, Dream_Type);
		bintalk.ProtocolWriter.write(__w__, Dream_Value);
		bintalk.ProtocolWriter.write(__w__, Add_Fate);
		bintalk.ProtocolWriter.write(__w__, Dream_Txt);
	}

	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref Dream_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Dream_Type, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Dream_Value, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Add_Fate, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Dream_Txt, uint.MaxValue)) return false;
		return true;
	}
}

public class g_girl_dream_table {
	public List<g_girl_dream>	records = new List<g_girl_dream>();

	public g_girl_dream_table() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_girl_dream val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// Adds to whatever records already holds without clearing it; on a failed row it returns false
	/// with the earlier rows already appended.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_girl_dream val = new g_girl_dream();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
