/*
 * Holds a list of g_rest_reward records and moves it to and from a bintalk stream. serialize
 * writes a size prefix and then each record, and deserialize reads the count first and then
 * appends that many records.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_rest_reward_table
{
	public List<g_rest_reward> records = new List<g_rest_reward>();

	public g_rest_reward_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_rest_reward proto_item in records)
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
				g_rest_reward proto_item = new g_rest_reward();
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				// Records are appended without clearing the list, so anything already in records
				// stays ahead of the new ones.
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
