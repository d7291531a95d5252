/*
 * Holds one special guide trigger, a set of integer conditions (type, task, building, map, status)
 * tied to a guide id and step plus two save and refresh flags, and serializes it through bintalk
 * in declaration order. g_beginners_guide_special_table stores all triggers as a list, written as
 * a count followed by each entry.
 */
using System.Collections.Generic;
using UnityEngine;

public class g_beginners_guide_special
{
    public int SpecialId; //默认ID
    /// <summary>
    /// GuideType and GuideStatus are plain ints with no check against the listed codes, so any int
    /// is stored and round-trips.
    /// </summary>
    public int GuideType; //类型1任务，2战斗地图，3城镇状态
    public int TaskId; //任务类型传任务Id
    public int BuildingId; //战斗地图，城镇状态传
    public int MapId; //战斗地图，城镇状态传
    public int GuideStatus; //状态，：任务1完成可以出引导，2地图任务完成，3地图任务未完成
    /// <summary>
    /// Guide_Id is spelled with a lower-case d here, unlike Guide_ID in g_beginners_guide.
    /// </summary>
    public int Guide_Id; //对应新手引导（g_beginners_guide）
    public int Guide_Step; //对应新手引导（g_beginners_guide）需要提示步骤1才触发
    /// <summary>
    /// IsSave and IsRefresh are sbyte, so they use the sbyte overloads; changing their type changes
    /// the stream layout.
    /// </summary>
    public sbyte IsSave; //是否要保存数据
    public sbyte IsRefresh; //是否要刷新数据

    public g_beginners_guide_special() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, SpecialId);
        bintalk.ProtocolWriter.write(__w__, GuideType);
        bintalk.ProtocolWriter.write(__w__, TaskId);
        bintalk.ProtocolWriter.write(__w__, BuildingId);
        bintalk.ProtocolWriter.write(__w__, MapId);
        bintalk.ProtocolWriter.write(__w__, GuideStatus);
        bintalk.ProtocolWriter.write(__w__, Guide_Id);
        bintalk.ProtocolWriter.write(__w__, Guide_Step);
        bintalk.ProtocolWriter.write(__w__, IsSave);
        bintalk.ProtocolWriter.write(__w__, IsRefresh);
    }

    /// <summary>
    /// Reads the ten fields in write order and returns false at the first failure, leaving the rest
    /// untouched.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref SpecialId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref GuideType, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref TaskId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref BuildingId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref MapId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref GuideStatus, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Guide_Id, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref Guide_Step, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref IsSave, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref IsRefresh, 0)) return false;
        return true;
    }
}

public class g_beginners_guide_special_table
{
    public List<g_beginners_guide_special> records = new List<g_beginners_guide_special>();
    public g_beginners_guide_special_table() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var tmp in records) {
            bintalk.ProtocolWriter.write(__w__, tmp);
        }
    }

    /// <summary>
    /// Creates a new trigger per counted entry and appends it to the existing list; on failure it
    /// returns false and keeps earlier entries.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        uint __recordsSize;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out __recordsSize) || __recordsSize > uint.MaxValue)  return false;
        for (uint __i = 0; __i < __recordsSize; ++__i){
            g_beginners_guide_special tmp = new g_beginners_guide_special();
            if (!bintalk.ProtocolReader.read(__r__, ref tmp, 0)) return false;
            records.Add(tmp);
        }
        return true;
    }
}
