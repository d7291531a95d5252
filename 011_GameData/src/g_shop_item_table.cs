/*
 * Holds a list of g_shop_item rows and moves it to and from a bintalk stream. serialize writes the
 * count and then each row, and deserialize reads the count and then appends that many rows.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_shop_item_table
{
	public List<g_shop_item> records = new List<g_shop_item>();

	public g_shop_item_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_shop_item proto_item in records)
		{
			ProtocolWriter.write(__w__, proto_item);
		}
		
	}
	
	public bool deserialize(IReader __r__)
	{
		{
			uint record_count;
			// If the count cannot be read, false is returned and records is left unchanged.
			if (!ProtocolReader.readDynSize(__r__, out record_count))
				return false;
			if (record_count > uint.MaxValue) return false;
			for (uint record_i = 0; record_i < record_count; ++record_i)
			{
				g_shop_item proto_item = new g_shop_item();
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
