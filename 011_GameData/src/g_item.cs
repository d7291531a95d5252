/*
 * Describes g_item rows, the widest record here, and carries them through bintalk, while
 * g_item_table holds a list of them and writes it as a count followed by each row. A row mixes
 * int, short, sbyte and string fields. Each field is written and read with the overload chosen by
 * its C# type, so a field's declared type fixes how it is encoded. serialize and deserialize list
 * all fifty fields in the same order, which is also the declaration order. Any added, removed or
 * retyped field must be changed in both methods, and existing encoded data must match.
 */
using System.Collections.Generic;

public class g_item {
	public int		Item_ID;
	/// <summary>
	/// This is a short, not an int; changing it to int would select different write and read
	/// overloads for this field and change the encoding of the whole row.
	/// </summary>
	public short		Rarity_Level;
	public string		Item_Name = string.Empty;
	public short		Item_Type;
	public short		Item_Type_Small;
	public string		Item_Des = string.Empty;
	public string		Icon = string.Empty;
	public string		Model = string.Empty;
	public string		Change_Texture0 = string.Empty;
	public string		Change_Texture1 = string.Empty;
	public short		Use_Rank;
	public int		Sell_Price;
	public short		Stack_Number;
	/// <summary>
	/// The four flags are sbyte, so each is written with the sbyte overload, and the reader must
	/// use the same type for each.
	/// </summary>
	public sbyte		Is_Sell;
	public sbyte		Is_Discard;
	public sbyte		Is_Give;
	public sbyte		Is_Use;
	public int		Param_Extend;
	public int		Bind_Girl;
	public int		Role_Art;
	public int		Role_Literature;
	public int		Role_Math;
	public int		Role_Language;
	public int		Role_Technology;
	public int		Role_Sports;
	public int		Role_Charm;
	public int		Role_Min_Fortune;
	public int		Role_Contacts;
	public int		Role_Now_Energy;
	public int		Role_Max_Energy;
	public int		Role_Now_LovePoint;
	public int		Role_Max_LovePoint;
	public int		Role_Now_Fortune;
	public int		Girl_Knowledge;
	public int		Girl_Contacts;
	public int		Girl_Charm;
	public int		Girl_Intimacy;
	public int		Item_Nature;
	public short		Item_Material;
	public int		Beauty_Score;
	/// <summary>
	/// Package_Info, Consume_Info and Produce_Info are strings that this class only stores and
	/// encodes; nothing here parses their content.
	/// </summary>
	public string		Package_Info = string.Empty;
	public string		Consume_Info = string.Empty;
	public string		Produce_Info = string.Empty;
	public int		Upgrade_Item_ID;
	public string		GM_Item_Name = string.Empty;
	public string		GM_Item_Des = string.Empty;
	public string		GM_Icon = string.Empty;
	public string		Get_Ways = string.Empty;
	/// <summary>
	/// The last two ints close the row; a new field added after them must also be added at the end
	/// of both methods so that every earlier field stays where it is.
	/// </summary>
	public int		Battle_Attribute_Type;
	public int		Battle_Attribute_Value;

	/// <summary>
	/// Numbers stay at zero and strings at string.Empty from their initializers.
	/// </summary>
	public g_item() {
	}

	/// <summary>
	/// Writes every field in declaration order and writes no row length of its own, so the reader
	/// depends entirely on reading the same sequence.
	/// </summary>
	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.write(__w__, Item_ID);
		bintalk.ProtocolWriter.write(__w__, Rarity_Level);
		bintalk.ProtocolWriter.write(__w__, Item_Name);
		bintalk.ProtocolWriter.write(__w__, Item_Type);
		bintalk.ProtocolWriter.write(__w__, Item_Type_Small);
		bintalk.ProtocolWriter.write(__w__, Item_Des);
		bintalk.ProtocolWriter.write(__w__, Icon);
		bintalk.ProtocolWriter.write(__w__, Model);
		bintalk.ProtocolWriter.write(__w__, Change_Texture0);
		bintalk.ProtocolWriter.write(__w__, Change_Texture1);
		bintalk.ProtocolWriter.write(__w__, Use_Rank);
		bintalk.ProtocolWriter.write(__w__, Sell_Price);
		bintalk.ProtocolWriter.write(__w__, Stack_Number);
		bintalk.ProtocolWriter.write(__w__, Is_Sell);
		bintalk.ProtocolWriter.write(__w__, Is_Discard);
		bintalk.ProtocolWriter.write(__w__, Is_Give);
		bintalk.ProtocolWriter.write(__w__, Is_Use);
		bintalk.ProtocolWriter.write(__w__, Param_Extend);
		bintalk.ProtocolWriter.write(__w__, Bind_Girl);
		bintalk.ProtocolWriter.write(__w__, Role_Art);
		bintalk.ProtocolWriter.write(__w__, Role_Literature);
		bintalk.ProtocolWriter.write(__w__, Role_Math);
		bintalk.ProtocolWriter.write(__w__, Role_Language);
		bintalk.ProtocolWriter.write(__w__, Role_Technology);
		bintalk.ProtocolWriter.write(__w__, Role_Sports);
		bintalk.ProtocolWriter.write(__w__, Role_Charm);
		bintalk.ProtocolWriter.write(__w__, Role_Min_Fortune);
		bintalk.ProtocolWriter.write(__w__, Role_Contacts);
		bintalk.ProtocolWriter.write(__w__, Role_Now_Energy);
		bintalk.ProtocolWriter.write(__w__, Role_Max_Energy);
		bintalk.ProtocolWriter.write(__w__, Role_Now_LovePoint);
		bintalk.ProtocolWriter.write(__w__, Role_Max_LovePoint);
		bintalk.ProtocolWriter.write(__w__, Role_Now_Fortune);
		bintalk.ProtocolWriter.write(__w__, Girl_Knowledge);
		bintalk.ProtocolWriter.write(__w__, Girl_Contacts);
		bintalk.ProtocolWriter.write(__w__, Girl_Charm);
		bintalk.ProtocolWriter.write(__w__, Girl_Intimacy);
		bintalk.ProtocolWriter.write(__w__, Item_Nature);
		bintalk.ProtocolWriter.write(__w__, Item_Material);
		bintalk.ProtocolWriter.write(__w__, Beauty_Score);
		bintalk.ProtocolWriter.write(__w__, Package_Info);
		bintalk.ProtocolWriter.write(__w__, Consume_Info);
		bintalk.ProtocolWriter.write(__w__, Produce_Info);
		bintalk.ProtocolWriter.write(__w__, Upgrade_Item_ID);
		bintalk.ProtocolWriter.write(__w__, GM_Item_Name);
		bintalk.ProtocolWriter.write(__w__, GM_Item_Des);
		bintalk.ProtocolWriter.write(__w__, GM_Icon);
		bintalk.ProtocolWriter.write(__w__, Get_Ways);
		bintalk.ProtocolWriter.write(__w__, Battle_Attribute_Type);
		bintalk.ProtocolWriter.write(__w__, Battle_Attribute_Value);
	}

	/// <summary>
	/// Each read must use the same field in the same position as serialize. The first failure
	/// returns false and leaves the remaining fields with their earlier values, so a caller should
	/// drop the object rather than use it.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		if(!bintalk.ProtocolReader.read(__r__, ref Item_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Rarity_Level, 0)) return false;
		// Strings are read with uint.MaxValue as the last argument and numbers with 0, the same
		// pattern every table here uses.
		if(!bintalk.ProtocolReader.read(__r__, ref Item_Name, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Item_Type, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Item_Type_Small, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Item_Des, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Icon, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Model, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Change_Texture0, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Change_Texture1, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Use_Rank, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Sell_Price, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Stack_Number, 0)) return false;
		// These sbyte reads pair with the sbyte writes of Is_Sell through Is_Use.
		if(!bintalk.ProtocolReader.read(__r__, ref Is_Sell, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Is_Discard, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Is_Give, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Is_Use, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Param_Extend, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Bind_Girl, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Art, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Literature, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Math, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Language, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Technology, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Sports, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Charm, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Min_Fortune, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Contacts, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Now_Energy, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Max_Energy, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Now_LovePoint, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Max_LovePoint, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Role_Now_Fortune, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_Knowledge, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_Contacts, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_Charm, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Girl_Intimacy, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Item_Nature, 0)) return false;
		// Must stay a short to match the short written by serialize.
		if(!bintalk.ProtocolReader.read(__r__, ref Item_Material, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Beauty_Score, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Package_Info, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Consume_Info, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Produce_Info, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Upgrade_Item_ID, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref GM_Item_Name, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref GM_Item_Des, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref GM_Icon, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Get_Ways, uint.MaxValue)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Battle_Attribute_Type, 0)) return false;
		if(!bintalk.ProtocolReader.read(__r__, ref Battle_Attribute_Value, 0)) return false;
		// Reached only when all fifty reads succeed.
		return true;
	}
}

/// <summary>
/// Holds every decoded g_item in stream order; nothing here indexes the rows by Item_ID, so lookups
/// must scan records or build their own index.
/// </summary>
public class g_item_table {
	public List<g_item>	records = new List<g_item>();

	public g_item_table() {
	}

	/// <summary>
	/// Writes the row count first, then passes each whole g_item to ProtocolWriter.write; an empty
	/// list writes just the count.
	/// </summary>
	public void serialize(bintalk.IWriter __w__) {
		bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
		foreach(g_item val in records) {
		bintalk.ProtocolWriter.write(__w__, val);
	}
	}

	/// <summary>
	/// Appends rather than replaces, so deserializing into a table that already has rows mixes old
	/// and new ones. Each row is created fresh, read, and added only if its read succeeds; a
	/// failure returns false and keeps the earlier rows.
	/// </summary>
	public bool deserialize(bintalk.IReader __r__) {
		uint __size1;
		// readDynSize supplies the count written by writeDynSize; if it fails, nothing is added.
		if(!bintalk.ProtocolReader.readDynSize(__r__, out __size1) || __size1 > uint.MaxValue) return false;
		for(uint __i1 = 0; __i1 < __size1; ++__i1) {
			g_item val = new g_item();
			if(!bintalk.ProtocolReader.read(__r__, ref val, 0)) return false;
			records.Add(val);
		}
		return true;
	}
}
