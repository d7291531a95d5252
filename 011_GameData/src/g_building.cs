/*
 * Describes one explorable building: its cost, chest, boss and monster event counts as min and max
 * pairs, layout, monster level limits, city and map position, reward list and environment effect
 * settings. Each building is serialized field by field through bintalk. g_building_table stores
 * all buildings as a list written as a count plus entries. Several fields use short, sbyte or
 * float, and each type selects its own write and read overload, so the C# types are part of the
 * stored format.
 */
using System.Collections.Generic;
using UnityEngine;

public class g_building
{
    public int buildId; //建筑ID
    public string name = string.Empty; //名称
    /// <summary>
    /// needSP and the other short fields hold -32768 to 32767; a source value beyond that range
    /// cannot be held in these fields.
    /// </summary>
    public short needSP; //体力消耗
    public int treasureChestRewardId; //宝箱奖励ID
    /// <summary>
    /// Min and max pairs are stored as given; nothing here checks that min is not greater than max.
    /// </summary>
    public short treasureChestNumMin; //发生宝箱事件数量下限
    public short treasureChestNumMax; //发生宝箱事件数量上限
    public int bossGroupId; //BOSS怪物组ID
    public short bossNumMin; //发生Boss战数量下限
    public short bossNumMax; //发生Boss战数量上限
    public int monsterGroupId; //怪物组ID
    public short monsterNumMin; //发生小怪战数量下限
    public short monsterNumMax; //发生小怪战数量上限
    public short levelNum; //探索层数
    public int placeId; //出生点ID
    public short consumeEnergy; //消耗体力
    public short cellCount; //占格数量
    /// <summary>
    /// isHide is an sbyte with no range check, so values other than 0 or 1 are kept as they are.
    /// </summary>
    public sbyte isHide; //是否隐藏0不隐藏1隐藏
    public string picture = string.Empty; //阅读位图
    /// <summary>
    /// Both level limits are stored already computed; this class does no arithmetic on them.
    /// </summary>
    public int monsterLVUpperLimit; //怪物等级上限（建筑等级下限*proportion/100）
    public int monsterLVLowerLimit; //怪物等级下限（建筑等级下限*proportion/100）
    public int cityId; //城镇ID
    /// <summary>
    /// positionX and positionY are the only float fields and use the float overloads of write and
    /// read.
    /// </summary>
    public float positionX; //位置X
    public float positionY; //位置Y
    /// <summary>
    /// availableReward is one raw string; any list of reward ids inside it is not split here.
    /// </summary>
    public string availableReward = string.Empty; //可获得哪些奖励ID
    public int exploreChestRewardId; //探索宝箱ID
    public int exploreChestNumMin; //探索宝箱数量下限
    public int exploreChestNumMax; //探索宝箱数量上限
    public int bufferNumMin; //环境效果数量下限
    public int bufferNumMax; //环境效果数量上限
    public int bufferCellId; //环境效果占格位置
    public sbyte isTower; //是否为闯塔

    public g_building() { }

    /// <summary>
    /// Writes buildId first and isTower last, with strings, shorts, ints, floats and sbytes
    /// interleaved; the reader relies on this exact sequence.
    /// </summary>
    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.write(__w__, buildId);
        bintalk.ProtocolWriter.write(__w__, name);
        bintalk.ProtocolWriter.write(__w__, needSP);
        bintalk.ProtocolWriter.write(__w__, treasureChestRewardId);
        bintalk.ProtocolWriter.write(__w__, treasureChestNumMin);
        bintalk.ProtocolWriter.write(__w__, treasureChestNumMax);
        bintalk.ProtocolWriter.write(__w__, bossGroupId);
        bintalk.ProtocolWriter.write(__w__, bossNumMin);
        bintalk.ProtocolWriter.write(__w__, bossNumMax);
        bintalk.ProtocolWriter.write(__w__, monsterGroupId);
        bintalk.ProtocolWriter.write(__w__, monsterNumMin);
        bintalk.ProtocolWriter.write(__w__, monsterNumMax);
        bintalk.ProtocolWriter.write(__w__, levelNum);
        bintalk.ProtocolWriter.write(__w__, placeId);
        bintalk.ProtocolWriter.write(__w__, consumeEnergy);
        bintalk.ProtocolWriter.write(__w__, cellCount);
        bintalk.ProtocolWriter.write(__w__, isHide);
        bintalk.ProtocolWriter.write(__w__, picture);
        bintalk.ProtocolWriter.write(__w__, monsterLVUpperLimit);
        bintalk.ProtocolWriter.write(__w__, monsterLVLowerLimit);
        bintalk.ProtocolWriter.write(__w__, cityId);
        bintalk.ProtocolWriter.write(__w__, positionX);
        bintalk.ProtocolWriter.write(__w__, positionY);
        bintalk.ProtocolWriter.write(__w__, availableReward);
        bintalk.ProtocolWriter.write(__w__, exploreChestRewardId);
        bintalk.ProtocolWriter.write(__w__, exploreChestNumMin);
        bintalk.ProtocolWriter.write(__w__, exploreChestNumMax);
        bintalk.ProtocolWriter.write(__w__, bufferNumMin);
        bintalk.ProtocolWriter.write(__w__, bufferNumMax);
        bintalk.ProtocolWriter.write(__w__, bufferCellId);
        bintalk.ProtocolWriter.write(__w__, isTower);
    }

    /// <summary>
    /// Mirrors serialize read for read and returns false at the first failure. Example: if reading
    /// positionX fails, buildId through cityId are updated, positionX onward keep their old values,
    /// and the method returns false.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        if (!bintalk.ProtocolReader.read(__r__, ref buildId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref name, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref needSP, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref treasureChestRewardId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref treasureChestNumMin, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref treasureChestNumMax, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref bossGroupId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref bossNumMin, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref bossNumMax, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref monsterGroupId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref monsterNumMin, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref monsterNumMax, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref levelNum, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref placeId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref consumeEnergy, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref cellCount, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref isHide, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref picture, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref monsterLVUpperLimit, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref monsterLVLowerLimit, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref cityId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref positionX, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref positionY, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref availableReward, uint.MaxValue)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref exploreChestRewardId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref exploreChestNumMin, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref exploreChestNumMax, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref bufferNumMin, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref bufferNumMax, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref bufferCellId, 0)) return false;
        if (!bintalk.ProtocolReader.read(__r__, ref isTower, 0)) return false;
        return true;
    }
}

/// <summary>
/// Container for the whole building table; list order is the order entries are written and read.
/// </summary>
public class g_building_table
{
    public List<g_building> records = new List<g_building>();
    public g_building_table() { }

    public void serialize(bintalk.IWriter __w__) {
        bintalk.ProtocolWriter.writeDynSize(__w__, (uint)records.Count);
        foreach (var tmp in records) {
            bintalk.ProtocolWriter.write(__w__, tmp);
        }
    }

    /// <summary>
    /// Reads the count, then builds one new building per entry and appends it to records, which is
    /// not cleared first. A failure returns false and leaves earlier entries in the list.
    /// </summary>
    public bool deserialize(bintalk.IReader __r__) {
        uint __recordsSize;
        if (!bintalk.ProtocolReader.readDynSize(__r__, out __recordsSize) || __recordsSize > uint.MaxValue)  return false;
        for (uint __i = 0; __i < __recordsSize; ++__i){
            g_building tmp = new g_building();
            if (!bintalk.ProtocolReader.read(__r__, ref tmp, 0)) return false;
            records.Add(tmp);
        }
        return true;
    }
}
