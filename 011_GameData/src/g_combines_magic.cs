/*
 * Links a magic ID to three stone values, all ints, and moves the entries to and from a stream;
 * the table class keeps the entries in list order behind a size prefix.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_combines_magic
{
	public int magicId = 0;
	/// <summary>
	/// The stone fields are read and written in numbered order, so magicStone1 comes directly after
	/// magicId on the wire and magicStone3 is last.
	/// </summary>
	public int magicStone1 = 0;
	public int magicStone2 = 0;
	public int magicStone3 = 0;
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, magicId);
		ProtocolWriter.write(__w__, magicStone1);
		ProtocolWriter.write(__w__, magicStone2);
		ProtocolWriter.write(__w__, magicStone3);
	}
	
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref magicId, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref magicStone1, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref magicStone2, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref magicStone3, 0u))
			return false;
		return true;
	}
}

public class g_combines_magic_table
{
	public List<g_combines_magic> records = new List<g_combines_magic>();
	
	public void serialize(IWriter __w__)
	{
		// An empty list still writes the count of zero, so a reader gets a size and then reads no
		// entries.
		ProtocolWriter.writeDynSize(__w__, (uint) records.Count);
		foreach (g_combines_magic __v__ in records)
			ProtocolWriter.write(__w__, __v__);
	}
	
	public bool deserialize(IReader __r__)
	{
		uint __size__;
		if (!ProtocolReader.readDynSize(__r__, out __size__) || __size__ > uint.MaxValue)
			return false;
		for (uint __i__ = 0; __i__ < __size__; ++__i__)
		{
			var __v__ = new g_combines_magic();
			if (!ProtocolReader.read(__r__, ref __v__, 0u))
				return false;
			records.Add(__v__);
		}
		return true;
	}
}
