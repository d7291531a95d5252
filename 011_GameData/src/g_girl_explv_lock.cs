/*
 * Serializes g_girl_explv_lock rows of six int fields with bintalk, and g_girl_explv_lock_table
 * handles the list as a size prefix followed by the rows in order. Both directions use one field
 * order, so moving a field in serialize without the same move in deserialize would shift every
 * later value.
 */
using System.Collections.Generic;

public class g_girl_explv_lock {
	public int		Girl_ID;
	public int		Girl_ExpLv;
	public int		Need_Item_ID;
	public int		Need_Item_Num;
	public int		Dating_Place;
	public int		Task_ID;

	public g_girl_explv_lock() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, Girl_ID);
		bintalk.ProtocolWriter.write(__w__, Girl_ExpLv);
		bintalk.ProtocolWriter.write(__w__, Need_Item_ID);
		bintalk.ProtocolWriter.write(__w__, Need_Item_Num);
		bintalk.ProtocolWriter.write(__w__, Dating_Place);
		bintalk.ProtocolWriter.write(__w__, Task_ID);
	}

	/// <summary>
	/// Returns true only after all six ints are read; on a short stream it returns false and leaves
	/// the object partly filled.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_ExpLv, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Need_Item_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Need_Item_Num, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Dating_Place, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Task_ID, 0)) return false;
		return true;
	}
}

public class g_girl_explv_lock_table {
	public List<g_girl_explv_lock>	records = new List<g_girl_explv_lock>();

	public g_girl_explv_lock_table() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_girl_explv_lock val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// Each row is a fresh object passed by ref to ProtocolReader.read, and it is added only if
	/// that read succeeds.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_girl_explv_lock val = new g_girl_explv_lock();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
