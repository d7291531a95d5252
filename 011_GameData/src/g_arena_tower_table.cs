/*
 * Holds a list of tower records, written as a writeDynSize count followed by each record in list
 * order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class g_arena_tower_table{
	public List<g_arena_tower> records = new List<g_arena_tower>();
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.writeDynSize(__w__,(uint)records.Count);
		foreach(g_arena_tower e in records){
			bintalk.ProtocolWriter.write(__w__,e);
		}
	}
	/// <summary>
	/// Adds each fully read record to the existing list and stops at the first record that fails.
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
			g_arena_tower e = new g_arena_tower();
			if(!bintalk.ProtocolReader.read(__r__,ref e))
			{
				return false;
			}
			records.Add(e);
		}
		return true;
	}
}
