/*
 * Holds a list of arena reward rows, stored as a variable-length count and then each row in list
 * order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class g_arena_reward_table{
	public List<g_arena_reward> records = new List<g_arena_reward>();
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.writeDynSize(__w__,(uint)records.Count);
		foreach(g_arena_reward e in records){
			bintalk.ProtocolWriter.write(__w__,e);
		}
	}
	/// <summary>
	/// Appends each row only after it reads fully, and never clears the existing contents first.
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
			g_arena_reward e = new g_arena_reward();
			if(!bintalk.ProtocolReader.read(__r__,ref e))
			{
				return false;
			}
			records.Add(e);
		}
		return true;
	}
}
