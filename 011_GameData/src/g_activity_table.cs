/*
 * Holds a list of activity records, written as a variable-length count followed by each record in
 * order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class g_activity_table{
	public List<g_activity> records = new List<g_activity>();
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.writeDynSize(__w__,(uint)records.Count);
		foreach(g_activity e in records){
			bintalk.ProtocolWriter.write(__w__,e);
		}
	}
	/// <summary>
	/// Appends rather than replaces, so reading twice doubles the list, and a failure midway keeps
	/// the earlier records.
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
			g_activity e = new g_activity();
			if(!bintalk.ProtocolReader.read(__r__,ref e))
			{
				return false;
			}
			records.Add(e);
		}
		return true;
	}
}
