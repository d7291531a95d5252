/*
 * Stores a contest number together with a theme id and name, and serializes the three values
 * through bintalk in declaration order. g_beauty_theme_last_table keeps a list of these and writes
 * a count before the entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class g_beauty_theme_last
{
    public int Contest_Number;
    public int Theme_ID;
    public string Theme_Name = string.Empty;

    public g_beauty_theme_last() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, Contest_Number);
        bintalk.ProtocolWriter.write(__w__, Theme_ID);
        bintalk.ProtocolWriter.write(__w__, Theme_Name);
    }

    /// <summary>
    /// Reads Contest_Number, Theme_ID, Theme_Name in the same order serialize writes them,
    /// returning false at the first failed read.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref Contest_Number, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Theme_ID, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Theme_Name, uint.MaxValue)) return false;
        return true;
    }
}

public class g_beauty_theme_last_table
{
    public List<g_beauty_theme_last> records = new List<g_beauty_theme_last>();
    public g_beauty_theme_last_table() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var tmp in records) {
            bintalk.ProtocolWriter.write(__w__, tmp);
        }
    }

    /// <summary>
    /// Builds one new record per counted entry and appends it to records without clearing first; on
    /// a failed entry it returns false and keeps those already added.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        uint __recordsSize;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out __recordsSize) || __recordsSize > uint.MaxValue)  return false;
        for (uint __i = 0; __i < __recordsSize; ++__i){
            g_beauty_theme_last tmp = new g_beauty_theme_last();
            if (!bintalk.ProtocolReader.read(__r__, ref tmp, 0)) return false;
            records.Add(tmp);
        }
        return true;
    }
}
