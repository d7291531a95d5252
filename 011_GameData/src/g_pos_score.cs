/*
 * Defines a record made of one integer ID, a run of text fields, two integer costs and a maximum
 * score, with binary read and write through bintalk, plus a table that holds a list of such
 * records. The record's serialize and deserialize must agree field by field on order, while the
 * table frames the records with a dynamic-size count. Values such as positions, rotations and
 * scores are carried as plain strings, and nothing in these types parses them.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_pos_score
{
	public int Pos_ID=0;
	public string Pos1_NvName=string.Empty;
	public string Pos2_NvName=string.Empty;
	public string Pos1_Position=string.Empty;
	public string Pos1_Rotation=string.Empty;
	public string Pos1_Animition=string.Empty;
	public string Pos2_Position=string.Empty;
	public string Pos2_Rotation=string.Empty;
	public string Pos2_Animition=string.Empty;
	public string Pos_Icon=string.Empty;
	public string Pos_Name=string.Empty;
	public int Cost_Ingot=0;
	public int Cost_Money=0;
	public string Pos_Score=string.Empty;
	public int Score_Max=0;
	public string Act_Len=string.Empty;
	public string Act_Len_Two=string.Empty;
	
	public g_pos_score() {}
	
	/// <summary>
	/// Writes 17 values in declaration order, and deserialize reads the same 17 in the same order;
	/// for example, Pos_Score is the 14th value, coming after Cost_Money.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.Pos_ID);
		ProtocolWriter.write(__w__, this.Pos1_NvName);
		ProtocolWriter.write(__w__, this.Pos2_NvName);
		ProtocolWriter.write(__w__, this.Pos1_Position);
		ProtocolWriter.write(__w__, this.Pos1_Rotation);
		ProtocolWriter.write(__w__, this.Pos1_Animition);
		ProtocolWriter.write(__w__, this.Pos2_Position);
		ProtocolWriter.write(__w__, this.Pos2_Rotation);
		ProtocolWriter.write(__w__, this.Pos2_Animition);
		ProtocolWriter.write(__w__, this.Pos_Icon);
		ProtocolWriter.write(__w__, this.Pos_Name);
		ProtocolWriter.write(__w__, this.Cost_Ingot);
		ProtocolWriter.write(__w__, this.Cost_Money);
		ProtocolWriter.write(__w__, this.Pos_Score);
		ProtocolWriter.write(__w__, this.Score_Max);
		ProtocolWriter.write(__w__, this.Act_Len);
		ProtocolWriter.write(__w__, this.Act_Len_Two);
		
	}
	
	/// <summary>
	/// Stops at the first failing read and returns false; only a true result means every field was
	/// refreshed from the reader.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.Pos_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos1_NvName, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos2_NvName, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos1_Position, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos1_Rotation, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos1_Animition, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos2_Position, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos2_Rotation, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos2_Animition, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos_Icon, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos_Name, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Cost_Ingot, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Cost_Money, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Pos_Score, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Score_Max, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Act_Len, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Act_Len_Two, uint.MaxValue)) return false;
		return true;
	}
}
public class g_pos_score_table
{
	public List<g_pos_score> records = new List<g_pos_score>();
	
	public g_pos_score_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_pos_score _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// Each record is read into a new instance and is added only after it has been read in full.
	/// The list is not cleared first, so repeated calls accumulate rows.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_pos_score _item = new g_pos_score();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
