/*
 * Reads and writes rows made of an integer ID, a text value and an integer type, each row in field
 * order, plus a table of such rows framed by a dynamic-size count.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_random_dialog
{
	public int dialogId=0;
	public string content=string.Empty;
	public int scenseType=0;
	
	public g_random_dialog() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.dialogId);
		ProtocolWriter.write(__w__, this.content);
		ProtocolWriter.write(__w__, this.scenseType);
		
	}
	
	/// <summary>
	/// content sits between the two integers, so it is the second value read; a failure there
	/// leaves dialogId already updated.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.dialogId, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.content, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.scenseType, 0)) return false;
		return true;
	}
}
public class g_random_dialog_table
{
	public List<g_random_dialog> records = new List<g_random_dialog>();
	
	public g_random_dialog_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_random_dialog _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// Rows already appended stay in records when a later row fails and false is returned.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_random_dialog _item = new g_random_dialog();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
