/*
 * Describes one buff or effect, with its id, the skill id it comes from, display strings and an
 * icon switch, and serializes it through bintalk in declaration order. g_buffer_table holds the
 * list of effects and writes a count before the entries.
 */
using System.Collections.Generic;
using UnityEngine;

public class g_buffer
{
    public int Id; //效果ID
    public int fromMagicId; //来自魔法ID
    public string name = string.Empty; //名字
    public string icon = string.Empty; //图片Icon资源路径
    /// <summary>
    /// isShowIcon is an int, not an sbyte like the flags in other tables, so it goes through the
    /// int overloads.
    /// </summary>
    public int isShowIcon; //是否显示Icon
    public string effect = string.Empty; //效果
    public string desc = string.Empty; //描述
    public string effectDesc = string.Empty; //效果描述
    /// <summary>
    /// effectDescPosition is a plain int; nothing here limits its range.
    /// </summary>
    public int effectDescPosition; //效果描述显示的位置

    public g_buffer() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, Id);
        bintalk.ProtocolWriter.write(__w__, fromMagicId);
        bintalk.ProtocolWriter.write(__w__, name);
        bintalk.ProtocolWriter.write(__w__, icon);
        bintalk.ProtocolWriter.write(__w__, isShowIcon);
        bintalk.ProtocolWriter.write(__w__, effect);
        bintalk.ProtocolWriter.write(__w__, desc);
        bintalk.ProtocolWriter.write(__w__, effectDesc);
        bintalk.ProtocolWriter.write(__w__, effectDescPosition);
    }

    /// <summary>
    /// Reads the fields in the order serialize writes them, alternating ints and strings, and
    /// returns false at the first failed read.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref Id, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref fromMagicId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref name, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref icon, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref isShowIcon, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref effect, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref desc, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref effectDesc, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref effectDescPosition, 0)) return false;
        return true;
    }
}

public class g_buffer_table
{
    public List<g_buffer> records = new List<g_buffer>();
    public g_buffer_table() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var tmp in records) {
            bintalk.ProtocolWriter.write(__w__, tmp);
        }
    }

    /// <summary>
    /// Appends one new effect per counted entry to records without clearing it; a failure returns
    /// false and keeps the entries already added.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        uint __recordsSize;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out __recordsSize) || __recordsSize > uint.MaxValue)  return false;
        for (uint __i = 0; __i < __recordsSize; ++__i){
            g_buffer tmp = new g_buffer();
            if (!bintalk.ProtocolReader.read(__r__, ref tmp, 0)) return false;
            records.Add(tmp);
        }
        return true;
    }
}
