/*
 * Encodes g_item_package rows with bintalk, and g_item_package_table stores a list of them,
 * written as a count followed by each row in order. A row holds an int, an sbyte flag, a string
 * and two more ints, and the reader takes them in exactly the write order.
 */
using System.Collections.Generic;

public class g_item_package {
	public int		Item_ID;
	/// <summary>
	/// This field is sbyte on both sides of the encoding; widening it needs matching changes in
	/// serialize, in deserialize and in existing data.
	/// </summary>
	public sbyte		Is_Fixed;
	public string		Fixed_Item = string.Empty;
	public int		Item_Num;
	public int		Group_ID;

	public g_item_package() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, Item_ID);
		bintalk.ProtocolWriter.write(__w__, Is_Fixed);
		bintalk.ProtocolWriter.write(__w__, Fixed_Item);
		bintalk.ProtocolWriter.write(__w__, Item_Num);
		bintalk.ProtocolWriter.write(__w__, Group_ID);
	}

	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref Item_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Is_Fixed, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Fixed_Item, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Item_Num, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Group_ID, 0)) return false;
		return true;
	}
}

public class g_item_package_table {
	public List<g_item_package>	records = new List<g_item_package>();

	public g_item_package_table() {
	}

	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_item_package val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// Returns false at the first bad row and keeps the rows added before it.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_item_package val = new g_item_package();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
