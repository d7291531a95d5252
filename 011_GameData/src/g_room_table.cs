/*
 * Holds a list of g_room rows and moves it to and from a bintalk stream, with the count first and
 * then each row.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_room_table
{
	public List<g_room> records = new List<g_room>();

	public g_room_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_room proto_item in records)
		{
			ProtocolWriter.write(__w__, proto_item);
		}
		
	}
	
	public bool deserialize(IReader __r__)
	{
		{
			uint record_count;
			if (!ProtocolReader.readDynSize(__r__, out record_count))
				return false;
			if (record_count > uint.MaxValue) return false;
			for (uint record_i = 0; record_i < record_count; ++record_i)
			{
				g_room proto_item = new g_room();
				// If a row fails to read, false is returned and the rows already added stay in
				// records.
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
