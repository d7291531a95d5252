/*
 * Task rows are moved between memory and a bintalk stream. g_task holds one row as public fields
 * of mixed types: Int32, short, sbyte and string. Its serialize writes every field in declaration
 * order, and its deserialize reads them back in that order, returning false at the first failed
 * read. g_task_table writes its list as a count followed by each row in list order. On read it
 * builds one new g_task per counted entry and appends each one only after it decodes. Any change
 * to a field's position or type has to be matched on both sides.
 */
using System;
using System.Collections.Generic;
using bintalk;

/// <summary>
/// One task row; Name and Reward_Photo start as string.Empty and all numeric fields start at 0, so
/// an untouched row can still be written.
/// </summary>
public class g_task
{
    public System.Int32 Task_ID;
    public System.String Name = string.Empty;
    public System.Int32 Talk_ID;
    /// <summary>
    /// Task_Category and Task_Type are short, unlike most neighbouring Int32 fields, so they use
    /// the short overloads; changing their type changes the overload on both sides, and data
    /// written before such a change may no longer read back.
    /// </summary>
    public short Task_Category;
    public short Task_Type;
    /// <summary>
    /// Task_Random and Hide_Avatar are sbyte, holding -128 to 127.
    /// </summary>
    public sbyte Task_Random;
    public sbyte Hide_Avatar;
    public System.Int32 Action_Site;
    public System.Int32 Action_Shop;
    public System.Int32 Tag_Branch;
    public System.Int32 Trigger_Event;
    public System.Int32 Trigger_Site;
    public System.Int32 Trigger_Prob;
    /// <summary>
    /// Priority is short, so values outside -32768 to 32767 cannot be stored in it.
    /// </summary>
    public short Priority;
    public System.Int32 Before_Task_ID_1;
    public System.Int32 Before_Task_ID_2;
    public System.Int32 Next_Task_ID;
    /// <summary>
    /// Is_Branch is an sbyte, like Task_Random and Hide_Avatar, and sits between Next_Task_ID and
    /// Require_Type_1 in the stream.
    /// </summary>
    public sbyte Is_Branch;
    public System.Int32 Require_Type_1;
    public System.Int32 Require_Num_1;
    public System.Int32 Require_Type_2;
    public System.Int32 Require_Num_2;
    public System.Int32 Require_Item;
    public System.Int32 Require_Item_Num;
    public System.Int32 Require_Girl_ID;
    public System.Int32 Require_Girl_Intimacy;
    public System.Int32 Reward_Exp;
    /// <summary>
    /// Reward_Photo and Name are the only string fields in this row; both are read with
    /// uint.MaxValue as the third argument.
    /// </summary>
    public System.String Reward_Photo = string.Empty;
    public System.Int32 Reward_Money;
    public System.Int32 Reward_Ingot;
    public System.Int32 Reward_Girl_ID;
    public System.Int32 Reward_Girl_Intimacy;
    public System.Int32 Reward_Dating_Girl;
    public System.Int32 Reward_Consequence;
    public System.Int32 Reward_Skill_ID;
    public System.Int32 Reward_Type_1;
    public System.Int32 Reward_Num_1;
    public System.Int32 Reward_Type_2;
    public System.Int32 Reward_Num_2;
    public System.Int32 Reward_Item_1_ID;
    public System.Int32 Reward_Item_1_Num;
    public System.Int32 Reward_Item_2_ID;
    public System.Int32 Reward_Item_2_Num;
    public System.Int32 Reward_Package_ID;
    public System.Int32 Progress_Type;
    public System.Int32 Progress_Count;
    public System.Int32 Group_Id;
    public System.Int32 TaskGirlId;
    public System.Int32 Use_Avatar;

    /// <summary>
    /// Writes the fields in declaration order, starting with Task_ID and ending with Use_Avatar.
    /// Inserting a field anywhere shifts every field after it, so deserialize must gain the same
    /// field at the same spot.
    /// </summary>
    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.write(__w__, Task_ID);
        bintalk.ProtocolWriter.write(__w__, Name);
        bintalk.ProtocolWriter.write(__w__, Talk_ID);
        bintalk.ProtocolWriter.write(__w__, Task_Category);
        bintalk.ProtocolWriter.write(__w__, Task_Type);
        bintalk.ProtocolWriter.write(__w__, Task_Random);
        bintalk.ProtocolWriter.write(__w__, Hide_Avatar);
        bintalk.ProtocolWriter.write(__w__, Action_Site);
        bintalk.ProtocolWriter.write(__w__, Action_Shop);
        bintalk.ProtocolWriter.write(__w__, Tag_Branch);
        bintalk.ProtocolWriter.write(__w__, Trigger_Event);
        bintalk.ProtocolWriter.write(__w__, Trigger_Site);
        bintalk.ProtocolWriter.write(__w__, Trigger_Prob);
        bintalk.ProtocolWriter.write(__w__, Priority);
        bintalk.ProtocolWriter.write(__w__, Before_Task_ID_1);
        bintalk.ProtocolWriter.write(__w__, Before_Task_ID_2);
        bintalk.ProtocolWriter.write(__w__, Next_Task_ID);
        bintalk.ProtocolWriter.write(__w__, Is_Branch);
        bintalk.ProtocolWriter.write(__w__, Require_Type_1);
        bintalk.ProtocolWriter.write(__w__, Require_Num_1);
        bintalk.ProtocolWriter.write(__w__, Require_Type_2);
        bintalk.ProtocolWriter.write(__w__, Require_Num_2);
        bintalk.ProtocolWriter.write(__w__, Require_Item);
        bintalk.ProtocolWriter.write(__w__, Require_Item_Num);
        bintalk.ProtocolWriter.write(__w__, Require_Girl_ID);
        bintalk.ProtocolWriter.write(__w__, Require_Girl_Intimacy);
        bintalk.ProtocolWriter.write(__w__, Reward_Exp);
        bintalk.ProtocolWriter.write(__w__, Reward_Photo);
        bintalk.ProtocolWriter.write(__w__, Reward_Money);
        bintalk.ProtocolWriter.write(__w__, Reward_Ingot);
        bintalk.ProtocolWriter.write(__w__, Reward_Girl_ID);
        bintalk.ProtocolWriter.write(__w__, Reward_Girl_Intimacy);
        bintalk.ProtocolWriter.write(__w__, Reward_Dating_Girl);
        bintalk.ProtocolWriter.write(__w__, Reward_Consequence);
        bintalk.ProtocolWriter.write(__w__, Reward_Skill_ID);
        bintalk.ProtocolWriter.write(__w__, Reward_Type_1);
        bintalk.ProtocolWriter.write(__w__, Reward_Num_1);
        bintalk.ProtocolWriter.write(__w__, Reward_Type_2);
        bintalk.ProtocolWriter.write(__w__, Reward_Num_2);
        bintalk.ProtocolWriter.write(__w__, Reward_Item_1_ID);
        bintalk.ProtocolWriter.write(__w__, Reward_Item_1_Num);
        bintalk.ProtocolWriter.write(__w__, Reward_Item_2_ID);
        bintalk.ProtocolWriter.write(__w__, Reward_Item_2_Num);
        bintalk.ProtocolWriter.write(__w__, Reward_Package_ID);
        bintalk.ProtocolWriter.write(__w__, Progress_Type);
        bintalk.ProtocolWriter.write(__w__, Progress_Count);
        bintalk.ProtocolWriter.write(__w__, Group_Id);
        bintalk.ProtocolWriter.write(__w__, TaskGirlId);
        bintalk.ProtocolWriter.write(__w__, Use_Avatar);
    }

    /// <summary>
    /// Reads the same sequence that serialize wrote. A false result from any read returns false at
    /// once: fields read before it keep their new values, and every later field keeps what it held.
    /// If Reward_Photo fails, for example, Task_ID through Reward_Exp are already updated while
    /// Reward_Money onward are untouched.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__)
    {
        if (false == bintalk.ProtocolReader.read(__r__, ref Task_ID, 0)) return false;
        // Name is the first string in the sequence and is read right after Task_ID; a mismatch
        // here would misplace every field that follows.
        if (false == bintalk.ProtocolReader.read(__r__, ref Name, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Talk_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Task_Category, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Task_Type, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Task_Random, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Hide_Avatar, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Action_Site, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Action_Shop, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Tag_Branch, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Trigger_Event, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Trigger_Site, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Trigger_Prob, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Priority, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Before_Task_ID_1, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Before_Task_ID_2, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Next_Task_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Is_Branch, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Type_1, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Num_1, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Type_2, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Num_2, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Item, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Item_Num, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Girl_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Require_Girl_Intimacy, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Exp, 0)) return false;
        // Reward_Photo sits between Reward_Exp and Reward_Money, matching its place in serialize.
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Photo, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Money, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Ingot, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Girl_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Girl_Intimacy, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Dating_Girl, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Consequence, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Skill_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Type_1, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Num_1, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Type_2, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Num_2, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Item_1_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Item_1_Num, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Item_2_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Item_2_Num, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Reward_Package_ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Progress_Type, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Progress_Count, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Group_Id, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref TaskGirlId, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Use_Avatar, 0)) return false;
        return true;
    }
}

/// <summary>
/// Holds the decoded tasks. deserialize only appends, so rows from an earlier read stay in records.
/// </summary>
public class g_task_table
{
    public List<g_task> records = new List<g_task>();

    public void serialize(bintalk.IWriter __w__)
    {
        // The count goes first so the reader knows how many rows follow; with 2 tasks the stream
        // is the count 2, then every field of records[0], then every field of records[1].
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var elem in records)
        {
            bintalk.ProtocolWriter.write(__w__, elem);
        }
    }

    public bool deserialize(bintalk.IReader __r__)
    {
        uint len;
        // A count of 0 returns true without adding rows, and a count that fails to read returns
        // false before the loop starts.
        if (!bintalk.ProtocolReader.readDynSize(__r__, out len) || len > uint.MaxValue) return false;
        for (uint i = 0; i < len; ++i)
        {
            // Each iteration reads into its own new g_task, so a failure leaves no partly filled
            // row in records.
            g_task elem = new g_task();
            if (false == bintalk.ProtocolReader.read(__r__, ref elem, 0)) return false;
            // Only rows whose read succeeded reach this line; with a count of 3 and a failure in
            // row 1, records gains only row 0 and the method returns false.
            records.Add(elem);
        }
        return true;
    }
}
