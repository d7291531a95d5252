/*
 * Extra reward rows for subjects are serialized to and deserialized from a bintalk stream.
 * g_subject_extra_reward writes its fields in a fixed order and reads them back in that order.
 * g_subject_extra_reward_table writes a count followed by each row, and on read it appends one row
 * per counted entry. A read failure at any level makes deserialize return false at once.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_subject_extra_reward
{
    public System.Int32 Extra_Reward_ID;
    public System.Int32 Extra_Reward_Type;
    public System.Int32 Limit_Term;
    public System.Int32 Reward_Type;
    /// <summary>
    /// Reward_Is_Percent is an sbyte holding -128 to 127, not a bool, and goes through the sbyte
    /// overloads.
    /// </summary>
    public sbyte Reward_Is_Percent;
    /// <summary>
    /// Reward_Param and Reward_Intro are the only strings here; both start as string.Empty and are
    /// read with uint.MaxValue as the third argument.
    /// </summary>
    public System.String Reward_Param = string.Empty;
    public System.Int32 Probability;
    public System.String Reward_Intro = string.Empty;
    public System.Int32 Reward_Pic;
    public System.Int32 Reward_Effect;

    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.write(__w__, Extra_Reward_ID);
        bintalk.ProtocolWriter.write(__w__, Extra_Reward_Type);
        bintalk.ProtocolWriter.write(__w__, Limit_Term);
        bintalk.ProtocolWriter.write(__w__, Reward_Type);
        bintalk.ProtocolWriter.write(__w__, Reward_Is_Percent);
        bintalk.ProtocolWriter.write(__w__, Reward_Param);
        bintalk.ProtocolWriter.write(__w__, Probability);
        bintalk.ProtocolWriter.write(__w__, Reward_Intro);
        bintalk.ProtocolWriter.write(__w__, Reward_Pic);
        bintalk.ProtocolWriter.write(__w__, Reward_Effect);
    }

    /// <summary>
    /// Stops at the first failed read. If Reward_Param fails, for example, Extra_Reward_ID through
    /// Reward_Is_Percent already hold new values while Probability onward keep what they had.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__)
    {
        if (false == bintalk.ProtocolReader.read(__r__, ref Extra_Reward_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Extra_Reward_Type, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Limit_Term, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Type, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Is_Percent, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Param, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Probability, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Intro, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Pic, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Effect, 0)) return false;
        return true;
    }
}

public class g_subject_extra_reward_table
{
    public List<g_subject_extra_reward> records = new List<g_subject_extra_reward>();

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
        // On a failed count or row read the method returns false, and records keeps the rows
        // already appended; with a count of 4 and a failure in row 2, rows 0 and 1 remain.
        if (!bintalk.ProtocolReader.readDynSize(__r__, out len) || len > uint.MaxValue) return false;
        for (uint i = 0; i < len; ++i)
        {
            g_subject_extra_reward elem = new g_subject_extra_reward();
            if (false == bintalk.ProtocolReader.read(__r__, ref elem, 0)) return false;
            records.Add(elem);
        }
        return true;
    }
}
