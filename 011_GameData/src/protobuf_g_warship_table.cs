/*
 * Holds three static game tables: character rows, rank experience rows and job rows. Each kind is
 * a record class paired with a table class that holds a list of those records. Every record writes
 * its fields one after another through bintalk, with no names or tags, and reads them back in
 * exactly the same order. Reading stops with false at the first failed read. Each table writes its
 * record count as a dynamic size, then each record, and on reading appends that many new records
 * to its list. A class's writer and reader must therefore change together, field for field.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// One character row. The field order below is the wire order, so inserting, removing or retyping a
/// field shifts every later value in the byte stream and breaks data written before the change.
/// </summary>
public class g_war_ship
{
  public int WarShip_ID;
  public int WarShip_Type_ID;
  /// <summary>
  /// String fields start as empty rather than null, so a record built with new and never filled
  /// still holds a string in every slot when serialized.
  /// </summary>
  public string WarShip_Name = string.Empty;
  public int WarShip_Rank;
  /// <summary>
  /// This is the only short field. Overload resolution on its static type sends it through the
  /// short writer and reader instead of the int overloads used by the fields around it, so changing
  /// its type changes the format.
  /// </summary>
  public short WarShip_Rare;
  public int Girl_Age;
  public string Girl_Skill = string.Empty;
  public string Girl_Describe = string.Empty;
  public string Girl_Require_Item = string.Empty;
  public string Girl_Init_Equip = string.Empty;
  public int Girl_Fate;
  public int Girl_Nature;
  public int Girl_Knowledge;
  public int Girl_Contacts;
  public int Girl_Charm;
  public string Girl_Love_Moment_Icon = string.Empty;
  public string Girl_Love_Moment_Title = string.Empty;
  public string Girl_Love_Moment_Word = string.Empty;
  public int General_LIst_ID;
  public string WarShip_Icon = string.Empty;
  public string WarShip_Act = string.Empty;
  public string WarShip_Introduction = string.Empty;
  public int Character_ID;
  public string Girl_Blood_Type = string.Empty;
  public string Girl_Constellation = string.Empty;
  public string Girl_Measurements = string.Empty;
  public int Girl_Height;
  public int Girl_Weight;
  public int Girl_ChestSize;
  public int Girl_WaistLine;
  public int Girl_HipSize;
  public string Girl_Love = string.Empty;
  public string Girl_Cloths_Love = string.Empty;
  public int Girl_Flower;
  public string Girl_Job = string.Empty;
  public string Skin_Colour = string.Empty;
  public string Chest_Shape = string.Empty;
  public string Leg_Shape = string.Empty;
  public string Girl_Birthday = string.Empty;
  public int rewardItemId;
  public string OffsetPosition = string.Empty;

  public g_war_ship()
  {
  }

  /// <summary>
  /// Writes all 41 fields in declaration order. Nothing marks where one field ends except the
  /// encoding itself, so this sequence is the format that deserialize must mirror.
  /// </summary>
  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, WarShip_ID);
    bintalk.ProtocolWriter.write(__w__, WarShip_Type_ID);
    bintalk.ProtocolWriter.write(__w__, WarShip_Name);
    bintalk.ProtocolWriter.write(__w__, WarShip_Rank);
    bintalk.ProtocolWriter.write(__w__, WarShip_Rare);
    bintalk.ProtocolWriter.write(__w__, Girl_Age);
    bintalk.ProtocolWriter.write(__w__, Girl_Skill);
    bintalk.ProtocolWriter.write(__w__, Girl_Describe);
    bintalk.ProtocolWriter.write(__w__, Girl_Require_Item);
    bintalk.ProtocolWriter.write(__w__, Girl_Init_Equip);
    bintalk.ProtocolWriter.write(__w__, Girl_Fate);
    bintalk.ProtocolWriter.write(__w__, Girl_Nature);
    bintalk.ProtocolWriter.write(__w__, Girl_Knowledge);
    bintalk.ProtocolWriter.write(__w__, Girl_Contacts);
    bintalk.ProtocolWriter.write(__w__, Girl_Charm);
    bintalk.ProtocolWriter.write(__w__, Girl_Love_Moment_Icon);
    bintalk.ProtocolWriter.write(__w__, Girl_Love_Moment_Title);
    bintalk.ProtocolWriter.write(__w__, Girl_Love_Moment_Word);
    bintalk.ProtocolWriter.write(__w__, General_LIst_ID);
    bintalk.ProtocolWriter.write(__w__, WarShip_Icon);
    bintalk.ProtocolWriter.write(__w__, WarShip_Act);
    bintalk.ProtocolWriter.write(__w__, WarShip_Introduction);
    bintalk.ProtocolWriter.write(__w__, Character_ID);
    bintalk.ProtocolWriter.write(__w__, Girl_Blood_Type);
    bintalk.ProtocolWriter.write(__w__, Girl_Constellation);
    bintalk.ProtocolWriter.write(__w__, Girl_Measurements);
    bintalk.ProtocolWriter.write(__w__, Girl_Height);
    bintalk.ProtocolWriter.write(__w__, Girl_Weight);
    bintalk.ProtocolWriter.write(__w__, Girl_ChestSize);
    bintalk.ProtocolWriter.write(__w__, Girl_WaistLine);
    bintalk.ProtocolWriter.write(__w__, Girl_HipSize);
    bintalk.ProtocolWriter.write(__w__, Girl_Love);
    bintalk.ProtocolWriter.write(__w__, Girl_Cloths_Love);
    bintalk.ProtocolWriter.write(__w__, Girl_Flower);
    bintalk.ProtocolWriter.write(__w__, Girl_Job);
    bintalk.ProtocolWriter.write(__w__, Skin_Colour);
    bintalk.ProtocolWriter.write(__w__, Chest_Shape);
    bintalk.ProtocolWriter.write(__w__, Leg_Shape);
    bintalk.ProtocolWriter.write(__w__, Girl_Birthday);
    bintalk.ProtocolWriter.write(__w__, rewardItemId);
    bintalk.ProtocolWriter.write(__w__, OffsetPosition);
  }

  /// <summary>
  /// Reads the 41 fields back in the same order serialize wrote them. On the first failed read it
  /// returns false, so earlier fields hold new values and later ones keep their previous values. A
  /// false result therefore means a partly filled object that must not be used as a complete row.
  /// </summary>
  public bool deserialize(bintalk.IReader __r__)
  {
    // Numeric fields pass 0u as the third argument and string fields pass uint.MaxValue. A new
    // field should follow the pairing that matches its kind.
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_ID, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Type_ID, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Name, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Rank, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Rare, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Age, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Skill, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Describe, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Require_Item, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Init_Equip, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Fate, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Nature, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Knowledge, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Contacts, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Charm, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Love_Moment_Icon, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Love_Moment_Title, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Love_Moment_Word, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref General_LIst_ID, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Icon, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Act, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Introduction, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Character_ID, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Blood_Type, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Constellation, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Measurements, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Height, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Weight, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_ChestSize, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_WaistLine, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_HipSize, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Love, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Cloths_Love, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Flower, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Job, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Skin_Colour, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Chest_Shape, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Leg_Shape, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Girl_Birthday, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref rewardItemId, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref OffsetPosition, uint.MaxValue)) return false;

    return true;
  }
}

/// <summary>
/// The whole character table: a count followed by that many g_war_ship rows.
/// </summary>
public class g_war_ship_table
{
  /// <summary>
  /// Row order in this list is the order serialize writes and the order deserialize appends.
  /// </summary>
  public List<g_war_ship> records = new List<g_war_ship>();

  public g_war_ship_table()
  {
  }

  /// <summary>
  /// Writes records.Count as a dynamic size, then each record in list order. An empty list writes
  /// only a zero count.
  /// </summary>
  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
    foreach (var __v__ in records)
    {
      bintalk.ProtocolWriter.write(__w__, __v__);
    }
  }

  /// <summary>
  /// Appends to records without clearing it first, so calling this on a filled table adds the
  /// incoming rows after the existing ones. For example, a stream with count 3 read into a table
  /// that already holds 2 rows leaves 5 entries when every read succeeds. Rows added before a
  /// failed read stay in the list.
  /// </summary>
  public bool deserialize(bintalk.IReader __r__)
  {
    uint n;
    if (!bintalk.ProtocolReader.readDynSize(__r__, out n)) return false;
    if (n > uint.MaxValue) return false;

    // Each pass builds a fresh record and adds it only after its read succeeds, so a record that
    // fails midway is never added and cannot alter a row already stored.
    for (uint __i__ = 0; __i__ < n; ++__i__)
    {
      var __v__ = new g_war_ship();
      if (!bintalk.ProtocolReader.read(__r__, ref __v__, 0u)) return false;
      records.Add(__v__);
    }

    return true;
  }
}



/// <summary>
/// Experience row for one rank. Neither this class nor its table checks that ranks are unique or
/// sorted; rows keep the order in which they were read.
/// </summary>
public class g_warship_rank_exp
{
  public int WarShip_Rank;
  public int Exp;
  public int Label;

  public g_warship_rank_exp()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, WarShip_Rank);
    bintalk.ProtocolWriter.write(__w__, Exp);
    bintalk.ProtocolWriter.write(__w__, Label);
  }

  /// <summary>
  /// Follows the same early-exit rule as the character row: a false return after the first read
  /// leaves WarShip_Rank set while Exp and Label keep their old values.
  /// </summary>
  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref WarShip_Rank, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Exp, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Label, 0u)) return false;

    return true;
  }
}

/// <summary>
/// Uses the same count-then-rows layout as the character table.
/// </summary>
public class g_warship_rank_exp_table
{
  public List<g_warship_rank_exp> records = new List<g_warship_rank_exp>();

  public g_warship_rank_exp_table()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    // With zero rows only the size is written, and deserialize then loops zero times and returns
    // true with the list unchanged.
    bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
    foreach (var __v__ in records)
    {
      bintalk.ProtocolWriter.write(__w__, __v__);
    }
  }

  /// <summary>
  /// Appends to the existing list, so reading twice into one instance duplicates every rank row.
  /// </summary>
  public bool deserialize(bintalk.IReader __r__)
  {
    uint n;
    if (!bintalk.ProtocolReader.readDynSize(__r__, out n)) return false;
    if (n > uint.MaxValue) return false;

    for (uint __i__ = 0; __i__ < n; ++__i__)
    {
      var __v__ = new g_warship_rank_exp();
      if (!bintalk.ProtocolReader.read(__r__, ref __v__, 0u)) return false;
      records.Add(__v__);
    }

    return true;
  }
}



/// <summary>
/// One job row. Its eighteen fields are written and read positionally, so serialize and deserialize
/// must list them in the same order.
/// </summary>
public class g_work
{
  public int Job_ID;
  public int Rarity_Level;
  public int Probability;
  public int Limit_Cont;
  public int Industry;
  public string Job_Name = string.Empty;
  public string Job_Describe = string.Empty;
  public string Job_Icon = string.Empty;
  public int Cost_Time;
  public int Need_RoleLv;
  public int Need_Staff;
  public int Need_Energy;
  public int Reward_Exp;
  public int Reward_Money;
  public int Reward_Company_Money;
  public int Reward_Company_Exp;
  public int Reward_Contribution;
  public int Reward_Liveness;

  public g_work()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.write(__w__, Job_ID);
    bintalk.ProtocolWriter.write(__w__, Rarity_Level);
    bintalk.ProtocolWriter.write(__w__, Probability);
    bintalk.ProtocolWriter.write(__w__, Limit_Cont);
    bintalk.ProtocolWriter.write(__w__, Industry);
    bintalk.ProtocolWriter.write(__w__, Job_Name);
    bintalk.ProtocolWriter.write(__w__, Job_Describe);
    bintalk.ProtocolWriter.write(__w__, Job_Icon);
    bintalk.ProtocolWriter.write(__w__, Cost_Time);
    bintalk.ProtocolWriter.write(__w__, Need_RoleLv);
    bintalk.ProtocolWriter.write(__w__, Need_Staff);
    bintalk.ProtocolWriter.write(__w__, Need_Energy);
    bintalk.ProtocolWriter.write(__w__, Reward_Exp);
    bintalk.ProtocolWriter.write(__w__, Reward_Money);
    bintalk.ProtocolWriter.write(__w__, Reward_Company_Money);
    bintalk.ProtocolWriter.write(__w__, Reward_Company_Exp);
    bintalk.ProtocolWriter.write(__w__, Reward_Contribution);
    bintalk.ProtocolWriter.write(__w__, Reward_Liveness);
  }

  /// <summary>
  /// Returns false on the first failed read. Fields after that point keep whatever they held, which
  /// for a new instance is zero or an empty string.
  /// </summary>
  public bool deserialize(bintalk.IReader __r__)
  {
    if (!bintalk.ProtocolReader.read(__r__, ref Job_ID, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Rarity_Level, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Probability, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Limit_Cont, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Industry, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Job_Name, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Job_Describe, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Job_Icon, uint.MaxValue)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Cost_Time, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Need_RoleLv, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Need_Staff, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Need_Energy, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Exp, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Money, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Company_Money, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Company_Exp, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Contribution, 0u)) return false;
    if (!bintalk.ProtocolReader.read(__r__, ref Reward_Liveness, 0u)) return false;

    return true;
  }
}

/// <summary>
/// Job table, using the same count-then-rows format and append-on-read behaviour as the other two
/// tables.
/// </summary>
public class g_work_table
{
  public List<g_work> records = new List<g_work>();

  public g_work_table()
  {
  }

  public void serialize(bintalk.IWriter __w__)
  {
    bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
    foreach (var __v__ in records)
    {
      bintalk.ProtocolWriter.write(__w__, __v__);
    }
  }

  /// <summary>
  /// A count of zero returns true and adds nothing. A read failure partway through returns false
  /// but keeps every job row read before it.
  /// </summary>
  public bool deserialize(bintalk.IReader __r__)
  {
    uint n;
    if (!bintalk.ProtocolReader.readDynSize(__r__, out n)) return false;
    if (n > uint.MaxValue) return false;

    for (uint __i__ = 0; __i__ < n; ++__i__)
    {
      var __v__ = new g_work();
      if (!bintalk.ProtocolReader.read(__r__, ref __v__, 0u)) return false;
      records.Add(__v__);
    }

    return true;
  }
}
