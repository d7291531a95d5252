/*
 * Staff rank rows are encoded to and decoded from a bintalk stream. g_staff_rank carries one row
 * as public fields, and g_staff_rank_table carries the list, which is prefixed on the wire by its
 * element count. Writing and reading walk the same field sequence, so the two halves of each class
 * have to stay in lockstep.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_staff_rank
{
    public System.Int32 Staff_Rank;
    public System.String Staff_Name = string.Empty;
    public System.Int32 Staff_Base_Money;
    public System.Int32 Max_Liveness;
    public System.Int32 Need_Contribution;

    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.write(__w__, Staff_Rank);
        bintalk.ProtocolWriter.write(__w__, Staff_Name);
        bintalk.ProtocolWriter.write(__w__, Staff_Base_Money);
        bintalk.ProtocolWriter.write(__w__, Max_Liveness);
        bintalk.ProtocolWriter.write(__w__, Need_Contribution);
    }

    /// <summary>
    /// Reads Staff_Rank, Staff_Name, Staff_Base_Money, Max_Liveness and Need_Contribution in the
    /// order serialize writes them; reordering either side shifts every later field.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__)
    {
        if (false == bintalk.ProtocolReader.read(__r__, ref Staff_Rank, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Staff_Name, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Staff_Base_Money, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Max_Liveness, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Need_Contribution, 0)) return false;
        return true;
    }
}

public class g_staff_rank_table
{
    public List<g_staff_rank> records = new List<g_staff_rank>();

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
        // A count of 0 skips the loop and returns true with records unchanged, and a failed count
        // read returns false before any row is added.
        if (!bintalk.ProtocolReader.readDynSize(__r__, out len) || len > uint.MaxValue) return false;
        for (uint i = 0; i < len; ++i)
        {
            g_staff_rank elem = new g_staff_rank();
            if (false == bintalk.ProtocolReader.read(__r__, ref elem, 0)) return false;
            records.Add(elem);
        }
        return true;
    }
}
