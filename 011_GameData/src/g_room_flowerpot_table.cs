/*
 * Holds a list of g_room_flowerpot rows and moves it to and from a bintalk stream, as a size
 * prefix written with writeDynSize and then each row in list order.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_room_flowerpot_table
{
	public List<g_room_flowerpot> records = new List<g_room_flowerpot>();

	public g_room_flowerpot_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_room_flowerpot proto_item in records)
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
				// A new instance is passed by ref on each pass, and the list stores whatever
				// instance the variable holds after the read.
				g_room_flowerpot proto_item = new g_room_flowerpot();
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
