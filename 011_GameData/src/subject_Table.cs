/*
 * Subject rows and their list are written to and read from a bintalk stream. g_subject_table
 * writes the row count and then hands each g_subject to the writer, and each g_subject writes its
 * fields in a fixed order. On read, the table takes the count, builds one new row per iteration
 * and appends it only when the row decodes. Each row's deserialize reads the fields back in the
 * same order and returns false at the first failure. Keeping the field sequences of serialize and
 * deserialize identical is what makes the data readable.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One subject row: the string Subject_Icon starts as string.Empty and every numeric field starts
/// at 0, so a new row can be written before anything is assigned.
/// </summary>
public class g_subject
{
    public System.Int32 Subject_ID;
    public System.Int32 Subject_Level;
    public System.Int32 Term_ID;
    /// <summary>
    /// Subject_Name and Subject_Describe are Int32, not strings, so they go through the numeric
    /// read and write; Subject_Icon is the only string field in this row.
    /// </summary>
    public System.Int32 Subject_Name;
    public System.Int32 Subject_Describe;
    public System.String Subject_Icon = string.Empty;
    public System.Int32 Subject_Department;
    public System.Int32 Subject_Type;
    public sbyte Must_Select;
    /// <summary>
    /// Must_Select is an sbyte, so its value is limited to -128 through 127 and it uses the sbyte
    /// overloads rather than the Int32 ones around it.
    /// </summary>
    public System.Int32 Energy_Need;
    public System.Int32 Total_Score;
    public System.Int32 LiteratureGet;
    public System.Int32 MathGet;
    public System.Int32 LanguageGet;
    public System.Int32 TechnologyGet;
    public System.Int32 SportsGet;
    public System.Int32 ArtGet;
    public System.Int32 HpGet;
    public System.Int32 MpGet;
    public System.Int32 AttackGet;
    public System.Int32 DefenceGet;
    public System.Int32 SpeedGet;
    public System.Int32 CritGet;
    public System.Int32 AtBuilding;
    public System.Int32 Reward_Exp;

    /// <summary>
    /// Writes every field in declaration order; a field's position in this sequence is its only
    /// identity in the stream.
    /// </summary>
    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.write(__w__, Subject_ID);
        bintalk.ProtocolWriter.write(__w__, Subject_Level);
        bintalk.ProtocolWriter.write(__w__, Term_ID);
        bintalk.ProtocolWriter.write(__w__, Subject_Name);
        bintalk.ProtocolWriter.write(__w__, Subject_Describe);
        bintalk.ProtocolWriter.write(__w__, Subject_Icon);
        bintalk.ProtocolWriter.write(__w__, Subject_Department);
        bintalk.ProtocolWriter.write(__w__, Subject_Type);
        bintalk.ProtocolWriter.write(__w__, Must_Select);
        bintalk.ProtocolWriter.write(__w__, Energy_Need);
        bintalk.ProtocolWriter.write(__w__, Total_Score);
        bintalk.ProtocolWriter.write(__w__, LiteratureGet);
        bintalk.ProtocolWriter.write(__w__, MathGet);
        bintalk.ProtocolWriter.write(__w__, LanguageGet);
        bintalk.ProtocolWriter.write(__w__, TechnologyGet);
        bintalk.ProtocolWriter.write(__w__, SportsGet);
        bintalk.ProtocolWriter.write(__w__, ArtGet);
        bintalk.ProtocolWriter.write(__w__, HpGet);
        bintalk.ProtocolWriter.write(__w__, MpGet);
        bintalk.ProtocolWriter.write(__w__, AttackGet);
        bintalk.ProtocolWriter.write(__w__, DefenceGet);
        bintalk.ProtocolWriter.write(__w__, SpeedGet);
        bintalk.ProtocolWriter.write(__w__, CritGet);
        bintalk.ProtocolWriter.write(__w__, AtBuilding);
        bintalk.ProtocolWriter.write(__w__, Reward_Exp);
    }

    /// <summary>
    /// Mirrors serialize line for line. Reading Subject_Icon passes uint.MaxValue where the numeric
    /// fields pass 0, and any false result ends the read with the later fields left as they were.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__)
    {
        if (false == bintalk.ProtocolReader.read(__r__, ref Subject_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Subject_Level, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Term_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Subject_Name, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Subject_Describe, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Subject_Icon, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Subject_Department, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Subject_Type, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Must_Select, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Energy_Need, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Total_Score, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref LiteratureGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref MathGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref LanguageGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref TechnologyGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref SportsGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref ArtGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref HpGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref MpGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref AttackGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref DefenceGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref SpeedGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref CritGet, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref AtBuilding, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Exp, 0)) return false;
        return true;
    }
}

/// <summary>
/// Holds the decoded rows. deserialize appends to records without clearing it, so reading into a
/// table that already holds rows adds to them.
/// </summary>
public class g_subject_table
{
    public List<g_subject> records = new List<g_subject>();

    public void serialize(bintalk.IWriter __w__)
    {
        // Writes the row count first so the reader knows how many rows follow; with 3 rows the
        // stream is the count 3, then row 0, row 1 and row 2 in list order.
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var elem in records)
        {
            bintalk.ProtocolWriter.write(__w__, elem);
        }
    }

    public bool deserialize(bintalk.IReader __r__)
    {
        uint len;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out len) || len > uint.MaxValue) return false;
        for (uint i = 0; i < len; ++i)
        {
            // A new g_subject is made for each iteration so rows do not share state; if its read
            // fails, the partly filled row is dropped and never added.
            g_subject elem = new g_subject();
            if (false == bintalk.ProtocolReader.read(__r__, ref elem, 0)) return false;
            records.Add(elem);
        }
        return true;
    }
}
