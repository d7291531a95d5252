/*
 * Holds two parallel sets of text fields, each set followed by a float, under an integer key, and
 * moves the record to and from bintalk binary form in field order. A table type carries a counted
 * list of these records.
 */
using System;
using bintalk;
using System.Collections.Generic;

public class g_rest_animation
{
	public int Room_ID=0;
	public string Position_One=string.Empty;
	public string Rotation_One=string.Empty;
	public string Camera_Animation_One=string.Empty;
	public string Animator_One=string.Empty;
	/// <summary>
	/// Declared float, unlike the int key, so it can hold fractional values such as 1.5.
	/// </summary>
	public float AnimationOne_Time=0;
	public string Position_Two=string.Empty;
	public string Rotation_Two=string.Empty;
	public string Camera_Animation_Two=string.Empty;
	public string Animator_Two=string.Empty;
	public float AnimationTwo_Time=0;
	
	public g_rest_animation() {}
	
	/// <summary>
	/// Writes eleven values in this order: Room_ID, then the five fields of set One, then the five
	/// fields of set Two.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.Room_ID);
		ProtocolWriter.write(__w__, this.Position_One);
		ProtocolWriter.write(__w__, this.Rotation_One);
		ProtocolWriter.write(__w__, this.Camera_Animation_One);
		ProtocolWriter.write(__w__, this.Animator_One);
		ProtocolWriter.write(__w__, this.AnimationOne_Time);
		ProtocolWriter.write(__w__, this.Position_Two);
		ProtocolWriter.write(__w__, this.Rotation_Two);
		ProtocolWriter.write(__w__, this.Camera_Animation_Two);
		ProtocolWriter.write(__w__, this.Animator_Two);
		ProtocolWriter.write(__w__, this.AnimationTwo_Time);
		
	}
	
	/// <summary>
	/// A failure in set Two returns false with set One already overwritten, so a false result means
	/// the record does not match any single stored row.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.Room_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Position_One, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Rotation_One, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Camera_Animation_One, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Animator_One, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.AnimationOne_Time, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Position_Two, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Rotation_Two, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Camera_Animation_Two, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Animator_Two, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.AnimationTwo_Time, 0)) return false;
		return true;
	}
}
public class g_rest_animation_table
{
	public List<g_rest_animation> records = new List<g_rest_animation>();
	
	public g_rest_animation_table() {}
	
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_rest_animation _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// Appends to whatever records already holds; calling it on a new table gives only the rows
	/// from this reader.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		for(uint i = 0; i < nCount; ++i)
		{
			g_rest_animation _item = new g_rest_animation();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
