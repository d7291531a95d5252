/*
 * Defines a record of two integer IDs, two text fields and two further integers, with binary
 * serialize and deserialize in declaration order. A table type writes and reads a counted list of
 * those records.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_rest_event
{
	public int Event_ID=0;
	public int Girl_ID=0;
	public string Start_Dialog=string.Empty;
	public string Lable=string.Empty;
	public int Event_Point=0;
	/// <summary>
	/// Weight is stored as given; no code here sums weights or checks them for zero or negative
	/// values.
	/// </summary>
	public int Weight=0;
	
	public g_rest_event() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.Event_ID);
		ProtocolWriter.write(__w__, this.Girl_ID);
		ProtocolWriter.write(__w__, this.Start_Dialog);
		ProtocolWriter.write(__w__, this.Lable);
		ProtocolWriter.write(__w__, this.Event_Point);
		ProtocolWriter.write(__w__, this.Weight);
		
	}
	
	/// <summary>
	/// Returns true only after all six fields have been read; a failure on Lable leaves Event_ID,
	/// Girl_ID and Start_Dialog updated.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.Event_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Girl_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Start_Dialog, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Lable, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Event_Point, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Weight, 0)) return false;
		return true;
	}
}
public class g_rest_event_table
{
	public List<g_rest_event> records = new List<g_rest_event>();
	
	public g_rest_event_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_rest_event _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// A count of 2 yields two new records appended to records, after any rows it already held.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_rest_event _item = new g_rest_event();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
