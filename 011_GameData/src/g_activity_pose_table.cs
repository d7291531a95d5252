/*
 * Holds a list of pose records, stored as a writeDynSize count followed by each record written in
 * list order.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class g_activity_pose_table{
	public List<g_activity_pose> records = new List<g_activity_pose>();
	public void serialize(bintalk.IWriter __w__)
	{
		bintalk.ProtocolWriter.writeDynSize(__w__,(uint)records.Count);
		foreach(g_activity_pose e in records){
			bintalk.ProtocolWriter.write(__w__,e);
		}
	}
	/// <summary>
	/// Never clears records before reading, and a record is added only after it reads in full.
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
			g_activity_pose e = new g_activity_pose();
			if(!bintalk.ProtocolReader.read(__r__,ref e))
			{
				return false;
			}
			records.Add(e);
		}
		return true;
	}
}
