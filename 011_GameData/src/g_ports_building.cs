/*
 * Stores rows of three numeric values and moves them to and from the bintalk binary format: each
 * record field by field, and the table as a count followed by each record.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_ports_building
{
	public int Port_ID=0;
	public int Build_ID=0;
	/// <summary>
	/// Declared uint rather than int, so it holds 0 up to 4294967295 and no negative values.
	/// </summary>
	public uint NeedSP=0;
	
	public g_ports_building() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.Port_ID);
		ProtocolWriter.write(__w__, this.Build_ID);
		ProtocolWriter.write(__w__, this.NeedSP);
		
	}
	
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.Port_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Build_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.NeedSP, 0)) return false;
		return true;
	}
}
public class g_ports_building_table
{
	public List<g_ports_building> records = new List<g_ports_building>();
	
	public g_ports_building_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_ports_building _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// A read failure partway through the list returns false but leaves the rows read so far in
	/// records.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_ports_building _item = new g_ports_building();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
