/*
 * Stores one theme as an id, a name string and a nature string, and serializes it through bintalk
 * in that order. g_beauty_theme_table holds a list of themes and writes a count followed by each
 * theme.
 */
using System.Collections.Generic;
using UnityEngine;

public class g_beauty_theme
{
    public int Theme_ID;
    public string Theme_Name = string.Empty;
    public string Theme_Nature = string.Empty;

    public g_beauty_theme() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, Theme_ID);
        bintalk.ProtocolWriter.write(__w__, Theme_Name);
        bintalk.ProtocolWriter.write(__w__, Theme_Nature);
    }

    /// <summary>
    /// Reads id, name, nature in write order and stops with false at the first failure, leaving
    /// later fields unchanged.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref Theme_ID, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Theme_Name, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Theme_Nature, uint.MaxValue)) return false;
        return true;
    }
}

public class g_beauty_theme_table
{
    public List<g_beauty_theme> records = new List<g_beauty_theme>();
    public g_beauty_theme_table() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var tmp in records) {
            bintalk.ProtocolWriter.write(__w__, tmp);
        }
    }

    /// <summary>
    /// Reads the count, then one new theme per entry. Entries are appended to any already in
    /// records, and a failure returns false with the earlier entries kept.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        uint __recordsSize;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out __recordsSize) || __recordsSize > uint.MaxValue)  return false;
        for (uint __i = 0; __i < __recordsSize; ++__i){
            g_beauty_theme tmp = new g_beauty_theme();
            if (!bintalk.ProtocolReader.read(__r__, ref tmp, 0)) return false;
            records.Add(tmp);
        }
        return true;
    }
}
