/*
 * Holds a list of g_sign_reward rows and moves it to and from a bintalk stream, as a writeDynSize
 * count followed by each row.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_sign_reward_table
{
	public List<g_sign_reward> records = new List<g_sign_reward>();

	public g_sign_reward_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_sign_reward proto_item in records)
		{
			ProtocolWriter.write(__w__, proto_item);
		}
		
	}
	
	public bool deserialize(IReader __r__)
	{
		{
			uint record_count;
			// A count of 0 skips the loop and returns true, leaving records as it was.
			if (!ProtocolReader.readDynSize(__r__, out record_count))
				return false;
			if (record_count > uint.MaxValue) return false;
			for (uint record_i = 0; record_i < record_count; ++record_i)
			{
				g_sign_reward proto_item = new g_sign_reward();
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
