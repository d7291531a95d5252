/*
 * Holds a list of g_reward rows and moves it to and from a bintalk stream, with the count first
 * and then each row in list order.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_reward_table
{
	public List<g_reward> records = new List<g_reward>();

	public g_reward_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_reward proto_item in records)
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
			// Each record gets a fresh instance. An empty table writes a count of 0, and reading
			// it back skips the loop and returns true.
			for (uint record_i = 0; record_i < record_count; ++record_i)
			{
				g_reward proto_item = new g_reward();
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
