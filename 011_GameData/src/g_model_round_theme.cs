/*
 * Holds one row of round-theme data as public fields and converts it to and from the bintalk
 * binary format, along with a table type that carries a list of such rows. The record's serialize
 * writes every field in declaration order through ProtocolWriter, and its deserialize reads them
 * back in that same order through ProtocolReader, stopping at the first failed read. The table
 * writes a dynamic-size count followed by each record, and reads them back by creating records one
 * at a time and appending them.
 */
using System;
using bintalk;
using System.Collections.Generic;

/// <summary>
/// A new instance holds 0 in every numeric field and string.Empty in every text field, so a record
/// serialized before it is filled writes those defaults rather than nulls.
/// </summary>
public class g_model_round_theme
{
	/// <summary>
	/// The field list is also the binary layout, because serialize and deserialize both walk it top
	/// to bottom; a field that is added, removed or moved must change in both methods at the same
	/// position.
	/// </summary>
	public int Theme_ID=0;
	public int Level_ID=0;
	public int Theme_Type=0;
	public string Theme_Name=string.Empty;
	public string Theme_Description=string.Empty;
	public int Need_Score=0;
	public int Progress_Count=0;
	public int Time=0;
	public int Need_Girl_Charm=0;
	public int Need_Girl_Knowledge=0;
	public int Need_Girl_Contacts=0;
	public int Property_Ratio=0;
	public string Style_Effect=string.Empty;
	public int Style_Percent=0;
	public string Material_Effect=string.Empty;
	public int Material_Percent=0;
	public string Theme_Effect=string.Empty;
	public int Theme_Percent=0;
	public string Dress_Part_Effect=string.Empty;
	public int Dress_Part_Percent=0;
	public string Male_Appearance_Effect=string.Empty;
	public string Female_Appearance_Effect=string.Empty;
	public int Max_Dress_Style_Score=0;
	public string Rewards=string.Empty;
	public string Scene_Background=string.Empty;
	public string Tex_Background=string.Empty;
	public string CameraAnimition=string.Empty;
	public int Posture_Group=0;
	public string MusicName=string.Empty;
	
	public g_model_round_theme() {}
	
	/// <summary>
	/// Writes all 29 fields in declaration order, which is the order deserialize expects; for
	/// example, Theme_Name is the fourth value, after three ints.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.write(__w__, this.Theme_ID);
		ProtocolWriter.write(__w__, this.Level_ID);
		ProtocolWriter.write(__w__, this.Theme_Type);
		ProtocolWriter.write(__w__, this.Theme_Name);
		ProtocolWriter.write(__w__, this.Theme_Description);
		ProtocolWriter.write(__w__, this.Need_Score);
		ProtocolWriter.write(__w__, this.Progress_Count);
		ProtocolWriter.write(__w__, this.Time);
		ProtocolWriter.write(__w__, this.Need_Girl_Charm);
		ProtocolWriter.write(__w__, this.Need_Girl_Knowledge);
		ProtocolWriter.write(__w__, this.Need_Girl_Contacts);
		ProtocolWriter.write(__w__, this.Property_Ratio);
		ProtocolWriter.write(__w__, this.Style_Effect);
		ProtocolWriter.write(__w__, this.Style_Percent);
		ProtocolWriter.write(__w__, this.Material_Effect);
		ProtocolWriter.write(__w__, this.Material_Percent);
		ProtocolWriter.write(__w__, this.Theme_Effect);
		ProtocolWriter.write(__w__, this.Theme_Percent);
		ProtocolWriter.write(__w__, this.Dress_Part_Effect);
		ProtocolWriter.write(__w__, this.Dress_Part_Percent);
		ProtocolWriter.write(__w__, this.Male_Appearance_Effect);
		ProtocolWriter.write(__w__, this.Female_Appearance_Effect);
		ProtocolWriter.write(__w__, this.Max_Dress_Style_Score);
		ProtocolWriter.write(__w__, this.Rewards);
		ProtocolWriter.write(__w__, this.Scene_Background);
		ProtocolWriter.write(__w__, this.Tex_Background);
		ProtocolWriter.write(__w__, this.CameraAnimition);
		ProtocolWriter.write(__w__, this.Posture_Group);
		ProtocolWriter.write(__w__, this.MusicName);
		
	}
	
	/// <summary>
	/// Returns false at the first field that cannot be read. Fields before it already hold the new
	/// values and fields after it keep their old ones, so a record is left partly overwritten after
	/// a failed call.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		if(!ProtocolReader.read(__r__, ref this.Theme_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Level_ID, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Theme_Type, 0)) return false;
		// Text fields pass uint.MaxValue as the third argument and numeric fields pass 0; a new
		// field should follow the pattern for its type.
		if(!ProtocolReader.read(__r__, ref this.Theme_Name, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Theme_Description, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Need_Score, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Progress_Count, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Time, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Need_Girl_Charm, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Need_Girl_Knowledge, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Need_Girl_Contacts, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Property_Ratio, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Style_Effect, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Style_Percent, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Material_Effect, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Material_Percent, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Theme_Effect, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Theme_Percent, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Dress_Part_Effect, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Dress_Part_Percent, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Male_Appearance_Effect, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Female_Appearance_Effect, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Max_Dress_Style_Score, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.Rewards, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Scene_Background, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Tex_Background, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.CameraAnimition, uint.MaxValue)) return false;
		if(!ProtocolReader.read(__r__, ref this.Posture_Group, 0)) return false;
		if(!ProtocolReader.read(__r__, ref this.MusicName, uint.MaxValue)) return false;
		return true;
	}
}
public class g_model_round_theme_table
{
	public List<g_model_round_theme> records = new List<g_model_round_theme>();
	
	public g_model_round_theme_table() {}
	
	/// <summary>
	/// Writes records.Count as a dynamic-size prefix and then each row in list order; an empty list
	/// writes only a count of 0.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint)this.records.Count);
		foreach(g_model_round_theme _item in this.records)
		{
			ProtocolWriter.write(__w__, _item);
		}
	}
	
	/// <summary>
	/// Appends to records without clearing it, so reading into a table that already has rows keeps
	/// the old rows in front of the new ones.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		uint nCount;
		if(!ProtocolReader.readDynSize(__r__, out nCount) || nCount > uint.MaxValue) return false;
		// With a count of 3 where the second row fails, the method returns false after appending
		// only the first row; a count of 0 skips the loop and returns true.
		for(uint i = 0; i < nCount; ++i)
		{
			// A fresh record is made for each row, so every list entry is a separate object, and a
			// row that fails to read is never added.
			g_model_round_theme _item = new g_model_round_theme();
			if(!ProtocolReader.read(__r__, ref _item, 0)) return false;
			this.records.Add(_item);
		}
		return true;
	}
}
