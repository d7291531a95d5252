/*
 * Holds a list of g_role_rank_feat rows and moves it to and from a bintalk stream as a size prefix
 * followed by each row.
 */
using System;
using System.Collections.Generic;

using bintalk;

public class g_role_rank_feat_table
{
	public List<g_role_rank_feat> records = new List<g_role_rank_feat>();

	public g_role_rank_feat_table()
	{
	}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach (g_role_rank_feat proto_item in records)
		{
			ProtocolWriter.write(__w__, proto_item);
		}
		
	}
	
	/// <summary>
	/// Appends to records without clearing them. A table holding 3 rows that reads a stream with a
	/// count of 2 ends up with 5 rows.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		{
			uint record_count;
			if (!ProtocolReader.readDynSize(__r__, out record_count))
				return false;
			if (record_count > uint.MaxValue) return false;
			for (uint record_i = 0; record_i < record_count; ++record_i)
			{
				g_role_rank_feat proto_item = new g_role_rank_feat();
				if (!ProtocolReader.read(__r__, ref proto_item, 0u))
					return false;
				records.Add(proto_item);
			}
		}
		
		return true;
	}
}
