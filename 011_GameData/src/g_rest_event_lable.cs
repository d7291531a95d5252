/*
 * Stores one integer key with four text fields, written and read through bintalk in field order,
 * plus a table that frames a list of such records with a dynamic-size count.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_rest_event_lable
{
	public int Rest_Lable=0;
	public string Lable_Text=string.Empty;
	/// <summary>
	/// Need_Condition and Lable_Reward are kept as raw strings, and nothing in these types parses
	/// or validates their content.
	/// </summary>
	public string Need_Condition=string.Empty;
	public string Lable_Reward=string.Empty;
	public string End_Dialog=string.Empty;
	
	public g_rest_event_lable() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.Rest_Lable);
		ProtocolWriter.write(__w__, this.Lable_Text);
		ProtocolWriter.write(__w__, this.Need_Condition);
		ProtocolWriter.write(__w__, this.Lable_Reward);
		ProtocolWriter.write(__w__, this.End_Dialog);
		
	}
	
	public bool deserialize(IReader __r__)
	{
		// Reads the key first and then the four strings; the first failed read returns false, and
		// the remaining strings keep their earlier values.
		if(!ProtocolReader.read(__r__, ref this.Rest_Lable, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Lable_Text, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Need_Condition, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Lable_Reward, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.End_Dialog, uint.MaxValue)) return false;
		return true;
	}
}
public class g_rest_event_lable_table
{
	public List<g_rest_event_lable> records = new List<g_rest_event_lable>();
	
	public g_rest_event_lable_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_rest_event_lable _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// Each row is read in full before it is added, so records never receives a half-read row,
	/// though rows added earlier remain after a failure.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_rest_event_lable _item = new g_rest_event_lable();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
