/*
 * Daily task rows are serialized to and deserialized from a bintalk stream. g_task_daily writes
 * and reads its fields in one fixed order. g_task_daily_table writes a count followed by each row,
 * and on read it appends a new row for each counted entry. A false result from any read ends the
 * operation and is passed up to the caller.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_task_daily
{
    public System.Int32 Task_Daily_ID;
    public System.String Name = string.Empty;
    /// <summary>
    /// Name and Des are the string fields here; both start as string.Empty and are read with
    /// uint.MaxValue as the third argument.
    /// </summary>
    public System.String Des = string.Empty;
    public System.Int32 Task_Category;
    public System.Int32 Task_Type;
    public System.Int32 Need_Level;
    public System.Int32 Need_Count;
    public System.Int32 Reward_Liveness;
    /// <summary>
    /// Is_Valid is an sbyte holding -128 to 127, not a bool, and is the last field in the stream.
    /// </summary>
    public sbyte Is_Valid;

    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.write(__w__, Task_Daily_ID);
        bintalk.ProtocolWriter.write(__w__, Name);
        bintalk.ProtocolWriter.write(__w__, Des);
        bintalk.ProtocolWriter.write(__w__, Task_Category);
        bintalk.ProtocolWriter.write(__w__, Task_Type);
        bintalk.ProtocolWriter.write(__w__, Need_Level);
        bintalk.ProtocolWriter.write(__w__, Need_Count);
        bintalk.ProtocolWriter.write(__w__, Reward_Liveness);
        bintalk.ProtocolWriter.write(__w__, Is_Valid);
    }

    /// <summary>
    /// Reads the fields in serialize's order; a failure at Des, for instance, leaves Task_Daily_ID
    /// and Name updated and Task_Category onward unchanged.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__)
    {
        if (false == bintalk.ProtocolReader.read(__r__, ref Task_Daily_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Name, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Des, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Task_Category, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Task_Type, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Need_Level, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Need_Count, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Liveness, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Is_Valid, 0)) return false;
        return true;
    }
}

public class g_task_daily_table
{
    public List<g_task_daily> records = new List<g_task_daily>();

    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var elem in records)
        {
            bintalk.ProtocolWriter.write(__w__, elem);
        }
    }

    public bool deserialize(bintalk.IReader __r__)
    {
        uint len;
        // The count read here sets how many rows the loop decodes; a count of 0 returns true with
        // records as it was.
        if (!bintalk.ProtocolReader.readDynSize(__r__, out len) || len > uint.MaxValue) return false;
        for (uint i = 0; i < len; ++i)
        {
            g_task_daily elem = new g_task_daily();
            // A row is added only after its read succeeds; an earlier failure returns false with
            // the rows appended so far still in records.
            if (false == bintalk.ProtocolReader.read(__r__, ref elem, 0)) return false;
            records.Add(elem);
        }
        return true;
    }
}
