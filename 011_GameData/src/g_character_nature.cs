/*
 * Stores a weighted nature entry for each character as three fields written and read in one fixed
 * order, with a table class that puts a count in front of its list of entries.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_character_nature
{
	public int Character_ID = 0;
	public int Nature_Type = 0;
	/// <summary>
	/// Nature_Weight is a float, yet it is read with the same 0u argument that the int fields use.
	/// </summary>
	public float Nature_Weight = 0;
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, Character_ID);
		ProtocolWriter.write(__w__, Nature_Type);
		ProtocolWriter.write(__w__, Nature_Weight);
	}
	
	/// <summary>
	/// Stops at the first failed read and returns false, leaving the fields read so far updated.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if (!ProtocolReader.read(__r__, ref Character_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Nature_Type, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref Nature_Weight, 0u))
			return false;
		return true;
	}
}

public class g_character_nature_table
{
	public List<g_character_nature> records = new List<g_character_nature>();
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint) records.Count);
		foreach (g_character_nature __v__ in records)
			ProtocolWriter.write(__w__, __v__);
	}
	
	public bool deserialize(IReader __r__)
	{
		uint __size__;
		if (!ProtocolReader.readDynSize(__r__, out __size__) || __size__ > uint.MaxValue)
			return false;
		for (uint __i__ = 0; __i__ < __size__; ++__i__)
		{
			var __v__ = new g_character_nature();
			if (!ProtocolReader.read(__r__, ref __v__, 0u))
				return false;
			records.Add(__v__);
		}
		return true;
	}
}
