/*
 * Holds a list of accessory records, stored as a writeDynSize count followed by each record in
 * list order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class g_accessory_table{
	public List<g_accessory> records = new List<g_accessory>();
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.writeDynSize(__w__,(uint)records.Count);
		foreach(g_accessory e in records){
			bintalk.ProtocolWriter.write(__w__,e);
		}
	}
	/// <summary>
	/// Appends to records without clearing it, and a failed read keeps the records added so far.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__)
	{
		uint __len__;
		if(!bintalk.ProtocolReader.readDynSize(__r__,out __len__)||__len__>(0XFFFFFFFF))
		{
			return false;
		}
		for(uint i__ = 0;i__<__len__;++i__)
		{
			g_accessory e = new g_accessory();
			if(!bintalk.ProtocolReader.read(__r__,ref e))
			{
				return false;
			}
			records.Add(e);
		}
		return true;
	}
}
