/*
 * System property rows, each holding an ID, a named integer value, a message and a flag byte, are
 * written to and read from a bintalk stream. The table class writes its list as a count followed
 * by the rows, and each row writes and reads its own fields in one shared order.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_system_property
{
    public System.Int32 ID;
    public System.String Conf_Name = string.Empty;
    public System.Int32 Conf_Value;
    public System.String Msg = string.Empty;
    public sbyte Check_Refresh;

    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.write(__w__, ID);
        bintalk.ProtocolWriter.write(__w__, Conf_Name);
        bintalk.ProtocolWriter.write(__w__, Conf_Value);
        bintalk.ProtocolWriter.write(__w__, Msg);
        bintalk.ProtocolWriter.write(__w__, Check_Refresh);
    }

    /// <summary>
    /// Reads ID, Conf_Name, Conf_Value, Msg and Check_Refresh in the order serialize wrote them;
    /// the strings Conf_Name and Msg pass uint.MaxValue where the numbers pass 0.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__)
    {
        if (false == bintalk.ProtocolReader.read(__r__, ref ID, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Conf_Name, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Conf_Value, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Msg, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Check_Refresh, 0)) return false;
        return true;
    }
}

public class g_system_property_table
{
    public List<g_system_property> records = new List<g_system_property>();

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
        // If the count cannot be read, false comes back before records is touched.
        if (!bintalk.ProtocolReader.readDynSize(__r__, out len) || len > uint.MaxValue) return false;
        for (uint i = 0; i < len; ++i)
        {
            g_system_property elem = new g_system_property();
            if (false == bintalk.ProtocolReader.read(__r__, ref elem, 0)) return false;
            // Rows are appended in stream order, so records[i] is the i-th row that serialize
            // wrote.
            records.Add(elem);
        }
        return true;
    }
}
