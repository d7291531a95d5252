/*
 * Holds a record of four integers followed by three groups of three text fields and serializes it
 * in field order through bintalk. A table type writes a count and then each record, and reads them
 * back into a list.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_push
{
	public int ID=0;
	public int PushType=0;
	public int Param1=0;
	public int Param2=0;
	public string UIName1=string.Empty;
	public string Postion1=string.Empty;
	public string UI_Path1=string.Empty;
	public string UIName2=string.Empty;
	public string Postion2=string.Empty;
	public string UI_Path2=string.Empty;
	public string UIName3=string.Empty;
	public string Postion3=string.Empty;
	public string UI_Path3=string.Empty;
	
	public g_push() {}
	
	/// <summary>
	/// The text fields are written one group at a time, UIName, Postion and UI_Path for 1, then for
	/// 2, then for 3, rather than all names first; deserialize mirrors that interleaving.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.ID);
		ProtocolWriter.write(__w__, this.PushType);
		ProtocolWriter.write(__w__, this.Param1);
		ProtocolWriter.write(__w__, this.Param2);
		ProtocolWriter.write(__w__, this.UIName1);
		ProtocolWriter.write(__w__, this.Postion1);
		ProtocolWriter.write(__w__, this.UI_Path1);
		ProtocolWriter.write(__w__, this.UIName2);
		ProtocolWriter.write(__w__, this.Postion2);
		ProtocolWriter.write(__w__, this.UI_Path2);
		ProtocolWriter.write(__w__, this.UIName3);
		ProtocolWriter.write(__w__, this.Postion3);
		ProtocolWriter.write(__w__, this.UI_Path3);
		
	}
	
	/// <summary>
	/// The four integers are read before any text, so a short stream can fail partway with ID and
	/// PushType updated while the text fields keep their old values.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.PushType, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Param1, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Param2, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.UIName1, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Postion1, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.UI_Path1, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.UIName2, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Postion2, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.UI_Path2, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.UIName3, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Postion3, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.UI_Path3, uint.MaxValue)) return false;
		return true;
	}
}
public class g_push_table
{
	public List<g_push> records = new List<g_push>();
	
	public g_push_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_push _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// Reading an empty table, with a count of 0, returns true and leaves records as it was.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_push _item = new g_push();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
