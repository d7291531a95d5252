/*
 * Holds one monster's battle definition (core stats, six element resistances, six skill slots,
 * element values, a reward link, display strings, level and type) and moves it to and from a
 * bintalk stream. g_battle_npc_table wraps a list of these records. It writes a count followed by
 * each record, and reads them back by building a fresh record per entry. The order of the calls in
 * serialize and the order of the reads in deserialize is the whole format, so the two must stay
 * identical field for field.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One row of the battle NPC table; a plain data holder with public fields and no logic beyond its
/// own serialization.
/// </summary>
public class g_battle_npc
{
    public int id; //怪物ID
    /// <summary>
    /// isBoss is declared sbyte, so the sbyte overloads of write and read are chosen; changing its
    /// C# type to bool or int would pick another overload and shift every later field in existing
    /// data.
    /// </summary>
    public sbyte isBoss; //是否Boss
    public int attack; //攻击力
    public int defense; //防御力
    public int speed; //速度
    public int crit; //暴击
    public int critPro; //暴击概率
    public int dodge; //闪避
    public int landR; //土抗性
    public int waterR; //水抗性
    public int fireR; //火抗性
    public int windR; //风抗性
    public int lightR; //光抗性
    public int darkR; //暗抗性
    public int HP; //血量
    public int MP; //法力
    /// <summary>
    /// The six skill slots are flat fields, not an array. Each slot is an id, rank, level triple,
    /// and both methods handle slots 1 to 6 in that order with id before rank before level.
    /// </summary>
    public int magic1; //技能1
    public int magic1rank; //技能1品级
    public int magic1level; //技能1等级
    public int magic2; //技能2
    public int magic2rank; //技能2品级
    public int magic2level; //技能2等级
    public int magic3; //技能3
    public int magic3rank; //技能3品级
    public int magic3level; //技能3等级
    public int magic4; //技能4
    public int magic4rank; //技能4品级
    public int magic4level; //技能4等级
    public int magic5; //技能5
    public int magic5rank; //技能5品级
    public int magic5level; //技能5等级
    public int magic6; //技能6
    public int magic6rank; //技能6品级
    public int magic6level; //技能6等级
    public int land; //土元素
    public int water; //水元素
    public int fire; //火元素
    public int wind; //风元素
    public int light; //光元素
    public int dark; //暗元素
    public int rewardId; //战斗奖励ID
    /// <summary>
    /// icon and name start as empty strings, so a record built in code without setting them still
    /// writes an empty string rather than null.
    /// </summary>
    public string icon = string.Empty; //显示模型
    public string name = string.Empty; //名ICON
    public int level; //等级
    /// <summary>
    /// NPCType is a short, the only 16-bit field in the record, and it is the last value written
    /// and read.
    /// </summary>
    public short NPCType; //NPCType

    public g_battle_npc() { }

    /// <summary>
    /// Fields are written back to back with no tags, so a reader finds each value only by its
    /// position; a new field must be inserted at the same place here and in deserialize.
    /// </summary>
    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, id);
        bintalk.ProtocolWriter.write(__w__, isBoss);
        bintalk.ProtocolWriter.write(__w__, attack);
        bintalk.ProtocolWriter.write(__w__, defense);
        bintalk.ProtocolWriter.write(__w__, speed);
        bintalk.ProtocolWriter.write(__w__, crit);
        bintalk.ProtocolWriter.write(__w__, critPro);
        bintalk.ProtocolWriter.write(__w__, dodge);
        bintalk.ProtocolWriter.write(__w__, landR);
        bintalk.ProtocolWriter.write(__w__, waterR);
        bintalk.ProtocolWriter.write(__w__, fireR);
        bintalk.ProtocolWriter.write(__w__, windR);
        bintalk.ProtocolWriter.write(__w__, lightR);
        bintalk.ProtocolWriter.write(__w__, darkR);
        bintalk.ProtocolWriter.write(__w__, HP);
        bintalk.ProtocolWriter.write(__w__, MP);
        bintalk.ProtocolWriter.write(__w__, magic1);
        bintalk.ProtocolWriter.write(__w__, magic1rank);
        bintalk.ProtocolWriter.write(__w__, magic1level);
        bintalk.ProtocolWriter.write(__w__, magic2);
        bintalk.ProtocolWriter.write(__w__, magic2rank);
        bintalk.ProtocolWriter.write(__w__, magic2level);
        bintalk.ProtocolWriter.write(__w__, magic3);
        bintalk.ProtocolWriter.write(__w__, magic3rank);
        bintalk.ProtocolWriter.write(__w__, magic3level);
        bintalk.ProtocolWriter.write(__w__, magic4);
        bintalk.ProtocolWriter.write(__w__, magic4rank);
        bintalk.ProtocolWriter.write(__w__, magic4level);
        bintalk.ProtocolWriter.write(__w__, magic5);
        bintalk.ProtocolWriter.write(__w__, magic5rank);
        bintalk.ProtocolWriter.write(__w__, magic5level);
        bintalk.ProtocolWriter.write(__w__, magic6);
        bintalk.ProtocolWriter.write(__w__, magic6rank);
        bintalk.ProtocolWriter.write(__w__, magic6level);
        bintalk.ProtocolWriter.write(__w__, land);
        bintalk.ProtocolWriter.write(__w__, water);
        bintalk.ProtocolWriter.write(__w__, fire);
        bintalk.ProtocolWriter.write(__w__, wind);
        bintalk.ProtocolWriter.write(__w__, light);
        bintalk.ProtocolWriter.write(__w__, dark);
        bintalk.ProtocolWriter.write(__w__, rewardId);
        bintalk.ProtocolWriter.write(__w__, icon);
        bintalk.ProtocolWriter.write(__w__, name);
        bintalk.ProtocolWriter.write(__w__, level);
        bintalk.ProtocolWriter.write(__w__, NPCType);
    }

    /// <summary>
    /// Reads in exactly the write order and returns false at the first failed read. Fields read
    /// before the failure keep their new values and later ones keep whatever they held. Example: if
    /// the stream ends after magic3level, id through magic3level are updated, magic4 onward are
    /// untouched, and the method returns false.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref id, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref isBoss, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref attack, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref defense, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref speed, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref crit, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref critPro, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref dodge, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref landR, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref waterR, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref fireR, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref windR, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref lightR, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref darkR, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref HP, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref MP, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic1, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic1rank, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic1level, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic2, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic2rank, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic2level, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic3, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic3rank, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic3level, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic4, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic4rank, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic4level, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic5, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic5rank, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic5level, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic6, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic6rank, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref magic6level, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref land, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref water, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref fire, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref wind, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref light, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref dark, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref rewardId, 0)) return false;
        // String reads pass uint.MaxValue as the third argument, where every numeric read passes
        // 0.
        if (!bintalk.ProtocolReader.read(__r__, ref icon, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref name, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref level, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref NPCType, 0)) return false;
        return true;
    }
}

/// <summary>
/// Container for the whole battle NPC table; records keeps the order in which entries were read or
/// added.
/// </summary>
public class g_battle_npc_table
{
    public List<g_battle_npc> records = new List<g_battle_npc>();
    public g_battle_npc_table() { }

    public void serialize(bintalk.IWriter __w__) {
        // The record count goes first, through writeDynSize and cast from the list's int Count to
        // uint; the records follow in list order.
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var tmp in records) {
            bintalk.ProtocolWriter.write(__w__, tmp);
        }
    }

    /// <summary>
    /// Appends to records without clearing it, so reading into a table that already has entries
    /// keeps them. Example: with a count of 3 and a failure inside the second record, one record is
    /// added and false is returned.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        uint __recordsSize;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out __recordsSize) || __recordsSize > uint.MaxValue)  return false;
        for (uint __i = 0; __i < __recordsSize; ++__i){
            // A new instance is made for each entry so each list element is a separate object;
            // reusing one instance would leave every element pointing to the last record read.
            g_battle_npc tmp = new g_battle_npc();
            if (!bintalk.ProtocolReader.read(__r__, ref tmp, 0)) return false;
            records.Add(tmp);
        }
        return true;
    }
}
