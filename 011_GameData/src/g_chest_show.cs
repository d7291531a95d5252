/*
 * Describes one chest item entry with two int fields and two uint fields, serialized in
 * declaration order, plus a table that writes a count and then each entry.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_chest_show
{
	public int Fall_Item_ID = 0;
	public int Chest_Type = 0;
	/// <summary>
	/// Item_ID and Item_Mumber are unsigned, unlike the two int fields before them, so they cannot
	/// hold negative values.
	/// </summary>
	public uint Item_ID = 0;
	public uint Item_Mumber = 0;
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Fall_Item_ID);
		ProtocolWriter.write(__w__, Chest_Type);
		ProtocolWriter.write(__w__, Item_ID);
		ProtocolWriter.write(__w__, Item_Mumber);
	}
	
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Fall_Item_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Chest_Type, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Item_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Item_Mumber, 0u))
			return false;
		return true;
	}
}

public class g_chest_show_table
{
	public List<g_chest_show> records = new List<g_chest_show>();
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint) records.Count);
		foreach (g_chest_show __v__ in records)
			ProtocolWriter.write(__w__, __v__);
	}
	
	/// <summary>
	/// Appends to records rather than replacing them; when a read fails, entries appended before it
	/// stay in the list.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint __size__;
		if (!ProtocolReader.readDynSize(__r__, out __size__) || __size__ > uint.MaxValue)
			return false;
		for (uint __i__ = 0; __i__ < __size__; ++__i__)
		{
			var __v__ = new g_chest_show();
			if (!ProtocolReader.read(__r__, ref __v__, 0u))
				return false;
			records.Add(__v__);
		}
		return true;
	}
}
