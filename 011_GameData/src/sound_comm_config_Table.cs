/*
 * Sound configuration rows are moved to and from a bintalk binary stream here. g_sound_config
 * writes its fields one after another and reads them back in the same sequence, stopping at the
 * first read that fails. g_sound_config_table wraps a list of those rows: it writes a count
 * followed by each row, and on read it rebuilds the list from that count. The stream carries no
 * field names, so the write and read methods of each class must list the fields in the same order.
 */
using System;
using System.Collections.Generic;
using bintalk;

public class g_sound_config
{
    public System.String SoundName = string.Empty;
    public System.String AudioClip = string.Empty;
    public float StartDelayTime;
    public float DelayTime;
    public float Volume;
    public sbyte IsCache;

    /// <summary>
    /// Field order here is the stream layout, so any field added, removed or moved must be changed
    /// the same way in deserialize.
    /// </summary>
    public void serialize(bintalk.IWriter __w__)
    {
        bintalk.ProtocolWriter.write(__w__, SoundName);
        bintalk.ProtocolWriter.write(__w__, AudioClip);
        bintalk.ProtocolWriter.write(__w__, StartDelayTime);
        bintalk.ProtocolWriter.write(__w__, DelayTime);
        bintalk.ProtocolWriter.write(__w__, Volume);
        bintalk.ProtocolWriter.write(__w__, IsCache);
    }

    /// <summary>
    /// Returns false at the first failed read; fields before it keep their new values and the later
    /// fields keep whatever they held.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__)
    {
        if (false == bintalk.ProtocolReader.read(__r__, ref SoundName, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref AudioClip, uint.MaxValue)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref StartDelayTime, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref DelayTime, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref Volume, 0)) return false;
        if (false == bintalk.ProtocolReader.read(__r__, ref IsCache, 0)) return false;
        return true;
    }
}

public class g_sound_config_table
{
    public List<g_sound_config> records = new List<g_sound_config>();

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
        if (!bintalk.ProtocolReader.readDynSize(__r__, out len) || len > uint.MaxValue) return false;
        for (uint i = 0; i < len; ++i)
        {
            g_sound_config elem = new g_sound_config();
            if (false == bintalk.ProtocolReader.read(__r__, ref elem, 0)) return false;
            records.Add(elem);
        }
        return true;
    }
}
