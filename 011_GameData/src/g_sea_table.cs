/*
 * Holds a list of g_sea rows and moves it to and from a bintalk stream, with a size prefix first
 * and then each row in list order.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_sea_table
{
	public List<g_sea> records = new List<g_sea>();

	public g_sea_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_sea proto_item in records)
		{
			ProtocolWriter.write(__w__, proto_item);
		}
		
	}
	
	public bool deserialize(IReader __r__)
	{
		{
			// Reading appends without clearing, so rows already in records stay ahead of the ones
			// read.
			uint record_count;
			if (!ProtocolReader.readDynSize(__r__, out record_count))
				return false;
			if (record_count > uint.MaxValue) return false;
			for (uint record_i = 0; record_i < record_count; ++record_i)
			{
				g_sea proto_item = new g_sea();
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
