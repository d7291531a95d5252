/*
 * Carries rows of two integer IDs and one text value and converts them to and from bintalk binary
 * form, both one record at a time and as a table led by a dynamic-size row count.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_rest_dialog
{
	public int Room_ID=0;
	public int Girl_ID=0;
	public string Dialog=string.Empty;
	
	public g_rest_dialog() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.Room_ID);
		ProtocolWriter.write(__w__, this.Girl_ID);
		ProtocolWriter.write(__w__, this.Dialog);
		
	}
	
	/// <summary>
	/// Both IDs are read before Dialog; a false result at any step leaves the earlier fields
	/// updated.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.Room_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Girl_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Dialog, uint.MaxValue)) return false;
		return true;
	}
}
public class g_rest_dialog_table
{
	public List<g_rest_dialog> records = new List<g_rest_dialog>();
	
	public g_rest_dialog_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_rest_dialog _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// Nothing here checks that the pair of Room_ID and Girl_ID is unique across rows; duplicates
	/// are appended as read.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_rest_dialog _item = new g_rest_dialog();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
