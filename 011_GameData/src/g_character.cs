/*
 * Holds one character's appearance record as 87 public fields and moves it to and from a bintalk
 * stream, while g_character_table keeps a list of such records behind a size prefix.
 * g_character.serialize writes every field in declaration order and deserialize reads them back in
 * that same order, so the two methods together define the record's wire layout. After Character_ID
 * the fields come in twenty groups, each made of a part ID, a part item ID, a model or texture
 * name and an animation string, followed by five idle strings and Girl_Appearance. The table
 * writes its count first and then each record, and reads records back one at a time, appending
 * each one to its list.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// Numeric fields start at 0 and strings at string.Empty, so no string field is null on a new
/// instance unless a caller assigns null.
/// </summary>
public class g_character
{
	/// <summary>
	/// Character_ID is wire position 1, the first value read for each record, ahead of all twenty
	/// part groups.
	/// </summary>
	public int Character_ID = 0;
	/// <summary>
	/// Hair is the first part group and takes wire positions 2 to 5; every group keeps the same
	/// shape of two ints followed by two strings.
	/// </summary>
	public int HairPartID = 0;
	public int HairPartItemID = 0;
	public string HairModelName = string.Empty;
	public string Animation1 = string.Empty;
	public int ClothesPartID = 0;
	public int ClothesPartItemID = 0;
	public string ClothesModelName = string.Empty;
	public string Animation2 = string.Empty;
	public int SkirtPartID = 0;
	public int SkirtPartItemID = 0;
	public string SkirtModelName = string.Empty;
	/// <summary>
	/// Animation10 belongs to the Skirt group at position 13. Wire order follows field order, not
	/// the number in an animation name, so Animation3 comes much later, in the Trousers group.
	/// </summary>
	public string Animation10 = string.Empty;
	public int GlovePartID = 0;
	public int GlovePartItemID = 0;
	public string GloveModelName = string.Empty;
	public string Animation4 = string.Empty;
	public int ShoePartID = 0;
	public int ShoePartItemID = 0;
	public string ShoeModelName = string.Empty;
	public string Animation5 = string.Empty;
	public int BraPartID = 0;
	public int BraPartItemID = 0;
	/// <summary>
	/// Bra, UnderWear and Socks hold a texture name in the third slot where other groups hold a
	/// model name; on the wire that slot is a string either way.
	/// </summary>
	public string BraTextureName = string.Empty;
	public string Animation6 = string.Empty;
	public int UnderWearPartID = 0;
	public int UnderWearPartItemID = 0;
	public string UnderWearTextureName = string.Empty;
	public string Animation7 = string.Empty;
	public int SocksPartID = 0;
	public int SocksPartItemID = 0;
	public string SocksTextureName = string.Empty;
	public string Animation8 = string.Empty;
	public int GlassesPartID = 0;
	public int GlassesPartItemID = 0;
	/// <summary>
	/// GlassesModelItemName fills the third slot of the Glasses group at position 36, though its
	/// name differs from the other model-name fields.
	/// </summary>
	public string GlassesModelItemName = string.Empty;
	public string Animation9 = string.Empty;
	/// <summary>
	/// Trousers is the tenth group, positions 38 to 41, so its Animation3 is read after Animation1,
	/// 2 and 4 through 10.
	/// </summary>
	public int TrousersPartID = 0;
	public int TrousersPartItemID = 0;
	public string TrousersModelName = string.Empty;
	public string Animation3 = string.Empty;
	public int SuitPartID = 0;
	public int SuitPartItemID = 0;
	public string SuitModelName = string.Empty;
	public string Animation11 = string.Empty;
	public int DressPartID = 0;
	public int DressPartItemID = 0;
	public string DressModelName = string.Empty;
	public string Animation12 = string.Empty;
	public int ShortsPartID = 0;
	public int ShortsPartItemID = 0;
	public string ShortsModelName = string.Empty;
	public string Animation13 = string.Empty;
	/// <summary>
	/// FaceCustom (positions 54 to 57) comes before Face (58 to 61), so Animation18 is read before
	/// Animation20.
	/// </summary>
	public int FaceCustomPartID = 0;
	public int FaceCustomPartItemID = 0;
	public string FaceCustomModelName = string.Empty;
	public string Animation18 = string.Empty;
	public int FacePartID = 0;
	public int FacePartItemID = 0;
	public string FaceModelName = string.Empty;
	public string Animation20 = string.Empty;
	public int UpBodyPartID = 0;
	public int UpBodyPartItemID = 0;
	public string UpBodyModelName = string.Empty;
	public string Animation21 = string.Empty;
	public int UnderBodyPartID = 0;
	public int UnderBodyPartItemID = 0;
	public string UnderBodyModelName = string.Empty;
	public string Animation22 = string.Empty;
	public int HandPartID = 0;
	public int HandPartItemID = 0;
	public string HandModelName = string.Empty;
	public string Animation23 = string.Empty;
	public int LegPartID = 0;
	public int LegPartItemID = 0;
	public string LegModelName = string.Empty;
	public string Animation24 = string.Empty;
	public int FootPartID = 0;
	public int FootPartItemID = 0;
	public string FootModelName = string.Empty;
	public string Animation25 = string.Empty;
	/// <summary>
	/// The five idle strings have no ID fields and take positions 82 to 86.
	/// </summary>
	public string RandomIdle1 = string.Empty;
	public string RandomIdle2 = string.Empty;
	public string RandomIdle3 = string.Empty;
	public string RandomIdle4 = string.Empty;
	public string RandomIdle5 = string.Empty;
	/// <summary>
	/// Girl_Appearance is the last field, position 87.
	/// </summary>
	public string Girl_Appearance = string.Empty;
	
	/// <summary>
	/// Writes all 87 fields, 41 ints and 46 strings, with no per-field marker, so a reader can find
	/// field boundaries only by reading them in exactly this order. Adding, removing or reordering
	/// a field here needs the same change in deserialize at the same position.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		// Types alternate by group (int, int, string, string), so reading a field in a different
		// slot than the one it was written to misaligns every field after it.
		ProtocolWriter.write(__w__, Character_ID);
		ProtocolWriter.write(__w__, HairPartID);
		ProtocolWriter.write(__w__, HairPartItemID);
		ProtocolWriter.write(__w__, HairModelName);
		ProtocolWriter.write(__w__, Animation1);
		ProtocolWriter.write(__w__, ClothesPartID);
		ProtocolWriter.write(__w__, ClothesPartItemID);
		ProtocolWriter.write(__w__, ClothesModelName);
		ProtocolWriter.write(__w__, Animation2);
		ProtocolWriter.write(__w__, SkirtPartID);
		ProtocolWriter.write(__w__, SkirtPartItemID);
		ProtocolWriter.write(__w__, SkirtModelName);
		ProtocolWriter.write(__w__, Animation10);
		ProtocolWriter.write(__w__, GlovePartID);
		ProtocolWriter.write(__w__, GlovePartItemID);
		ProtocolWriter.write(__w__, GloveModelName);
		ProtocolWriter.write(__w__, Animation4);
		ProtocolWriter.write(__w__, ShoePartID);
		ProtocolWriter.write(__w__, ShoePartItemID);
		ProtocolWriter.write(__w__, ShoeModelName);
		ProtocolWriter.write(__w__, Animation5);
		ProtocolWriter.write(__w__, BraPartID);
		ProtocolWriter.write(__w__, BraPartItemID);
		ProtocolWriter.write(__w__, BraTextureName);
		ProtocolWriter.write(__w__, Animation6);
		ProtocolWriter.write(__w__, UnderWearPartID);
		ProtocolWriter.write(__w__, UnderWearPartItemID);
		ProtocolWriter.write(__w__, UnderWearTextureName);
		ProtocolWriter.write(__w__, Animation7);
		ProtocolWriter.write(__w__, SocksPartID);
		ProtocolWriter.write(__w__, SocksPartItemID);
		ProtocolWriter.write(__w__, SocksTextureName);
		ProtocolWriter.write(__w__, Animation8);
		ProtocolWriter.write(__w__, GlassesPartID);
		ProtocolWriter.write(__w__, GlassesPartItemID);
		ProtocolWriter.write(__w__, GlassesModelItemName);
		ProtocolWriter.write(__w__, Animation9);
		ProtocolWriter.write(__w__, TrousersPartID);
		ProtocolWriter.write(__w__, TrousersPartItemID);
		ProtocolWriter.write(__w__, TrousersModelName);
		ProtocolWriter.write(__w__, Animation3);
		ProtocolWriter.write(__w__, SuitPartID);
		ProtocolWriter.write(__w__, SuitPartItemID);
		ProtocolWriter.write(__w__, SuitModelName);
		ProtocolWriter.write(__w__, Animation11);
		ProtocolWriter.write(__w__, DressPartID);
		ProtocolWriter.write(__w__, DressPartItemID);
		ProtocolWriter.write(__w__, DressModelName);
		ProtocolWriter.write(__w__, Animation12);
		ProtocolWriter.write(__w__, ShortsPartID);
		ProtocolWriter.write(__w__, ShortsPartItemID);
		ProtocolWriter.write(__w__, ShortsModelName);
		ProtocolWriter.write(__w__, Animation13);
		ProtocolWriter.write(__w__, FaceCustomPartID);
		ProtocolWriter.write(__w__, FaceCustomPartItemID);
		ProtocolWriter.write(__w__, FaceCustomModelName);
		ProtocolWriter.write(__w__, Animation18);
		ProtocolWriter.write(__w__, FacePartID);
		ProtocolWriter.write(__w__, FacePartItemID);
		ProtocolWriter.write(__w__, FaceModelName);
		ProtocolWriter.write(__w__, Animation20);
		ProtocolWriter.write(__w__, UpBodyPartID);
		ProtocolWriter.write(__w__, UpBodyPartItemID);
		ProtocolWriter.write(__w__, UpBodyModelName);
		ProtocolWriter.write(__w__, Animation21);
		ProtocolWriter.write(__w__, UnderBodyPartID);
		ProtocolWriter.write(__w__, UnderBodyPartItemID);
		ProtocolWriter.write(__w__, UnderBodyModelName);
		ProtocolWriter.write(__w__, Animation22);
		ProtocolWriter.write(__w__, HandPartID);
		ProtocolWriter.write(__w__, HandPartItemID);
		ProtocolWriter.write(__w__, HandModelName);
		ProtocolWriter.write(__w__, Animation23);
		ProtocolWriter.write(__w__, LegPartID);
		ProtocolWriter.write(__w__, LegPartItemID);
		ProtocolWriter.write(__w__, LegModelName);
		ProtocolWriter.write(__w__, Animation24);
		ProtocolWriter.write(__w__, FootPartID);
		ProtocolWriter.write(__w__, FootPartItemID);
		ProtocolWriter.write(__w__, FootModelName);
		ProtocolWriter.write(__w__, Animation25);
		ProtocolWriter.write(__w__, RandomIdle1);
		ProtocolWriter.write(__w__, RandomIdle2);
		ProtocolWriter.write(__w__, RandomIdle3);
		ProtocolWriter.write(__w__, RandomIdle4);
		ProtocolWriter.write(__w__, RandomIdle5);
		ProtocolWriter.write(__w__, Girl_Appearance);
	}
	
	/// <summary>
	/// Reads fields in the order serialize writes them and stops at the first read that fails,
	/// returning false. Fields read before the failure keep their new values and later ones keep
	/// what they held, so a false result leaves a partly overwritten record.
	/// </summary>
	public bool deserialize(IReader __r__)
	{
		// Numeric fields pass 0u as the last argument to ProtocolReader.read, while every string
		// field passes uint.MaxValue.
		if (!ProtocolReader.read(__r__, ref Character_ID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref HairPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref HairPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref HairModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation1, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref ClothesPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref ClothesPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref ClothesModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation2, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref SkirtPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref SkirtPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref SkirtModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation10, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref GlovePartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref GlovePartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref GloveModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation4, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref ShoePartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref ShoePartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref ShoeModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation5, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref BraPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref BraPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref BraTextureName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation6, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref UnderWearPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref UnderWearPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref UnderWearTextureName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation7, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref SocksPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref SocksPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref SocksTextureName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation8, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref GlassesPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref GlassesPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref GlassesModelItemName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation9, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref TrousersPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref TrousersPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref TrousersModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation3, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref SuitPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref SuitPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref SuitModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation11, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref DressPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref DressPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref DressModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation12, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref ShortsPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref ShortsPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref ShortsModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation13, uint.MaxValue))
			return false;
		// Example: if the stream ends right after Animation13 at position 53, this read of
		// position 54 fails and the method returns false, leaving FaceCustomPartID through
		// Girl_Appearance unchanged.
		if (!ProtocolReader.read(__r__, ref FaceCustomPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref FaceCustomPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref FaceCustomModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation18, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref FacePartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref FacePartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref FaceModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation20, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref UpBodyPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref UpBodyPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref UpBodyModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation21, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref UnderBodyPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref UnderBodyPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref UnderBodyModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation22, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref HandPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref HandPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref HandModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation23, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref LegPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref LegPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref LegModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation24, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref FootPartID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref FootPartItemID, 0u))
			return false;
		if (!ProtocolReader.read(__r__, ref FootModelName, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Animation25, uint.MaxValue))
			return false;
		// The idle strings are read one after another with nothing between them, the same as every
		// other string field.
		if (!ProtocolReader.read(__r__, ref RandomIdle1, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref RandomIdle2, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref RandomIdle3, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref RandomIdle4, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref RandomIdle5, uint.MaxValue))
			return false;
		if (!ProtocolReader.read(__r__, ref Girl_Appearance, uint.MaxValue))
			return false;
		// Reached only after all 87 reads have succeeded.
		return true;
	}
}

/// <summary>
/// Keeps records in list order; that is the order in which they are written and the order in which
/// deserialize appends them.
/// </summary>
public class g_character_table
{
	/// <summary>
	/// Starts empty. deserialize only appends, so calling it on a table that already holds records
	/// adds to them rather than replacing them.
	/// </summary>
	public List<g_character> records = new List<g_character>();
	
	/// <summary>
	/// Writes records.Count, cast to uint, through writeDynSize and then each record in list order
	/// through ProtocolWriter.write; with an empty list only the count is written.
	/// </summary>
	public void serialize(IWriter __w__)
	{
		ProtocolWriter.writeDynSize(__w__, (uint) records.Count);
		foreach (g_character __v__ in records)
			ProtocolWriter.write(__w__, __v__);
	}
	
	public bool deserialize(IReader __r__)
	{
		uint __size__;
		// If the size cannot be read, the method returns false before any record is added.
		if (!ProtocolReader.readDynSize(__r__, out __size__) || __size__ > uint.MaxValue)
			return false;
		// Example: with a count of 3 and a stream that fails while reading the second record, the
		// first record is appended, the second is dropped, the method returns false and records
		// holds one more entry than before.
		for (uint __i__ = 0; __i__ < __size__; ++__i__)
		{
			// A new instance is created on each pass, so one record never carries over fields from
			// another.
			var __v__ = new g_character();
			if (!ProtocolReader.read(__r__, ref __v__, 0u))
				return false;
			// A record is added only after its read succeeds, so the list never holds a partly
			// read record.
			records.Add(__v__);
		}
		// Reached after exactly the count of records have been read and appended.
		return true;
	}
}
