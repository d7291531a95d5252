/*
 * Keeps the client's copy of the player's owned spells, normal and PvP slot layouts, per-type base
 * attributes and seed-item bonus tables, each one replaced or patched when a server response
 * arrives. Full loads (LoadAllMagicData, SetDarkSeedAttribute) clear and rebuild their
 * dictionaries, while the decompose, combine and attribute updates patch single entries. The text
 * and number helpers turn a spell row's coefficient strings into integers through getAddition,
 * which weights each coefficient by the rank row's element values or the role rank's HPMax.
 * getAdditionReward reads both seed tables back and combines them with the player's current
 * element stats.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class PlayerMagicManager : MonoBehaviour
{
    /// <summary>
    /// Owned spells keyed by spell id. The decompose and combine handlers change each value's lv
    /// and rank in place instead of storing a new object.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, LvAndRank> PlayerMagicDic = new System.Collections.Generic.Dictionary<int, LvAndRank>();

    /// <summary>
    /// Normal slot layout: slot id to the spell id placed in that slot.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, int> MagicSlotDic = new System.Collections.Generic.Dictionary<int, int>();

    /// <summary>
    /// PvP slot layout, same shape as MagicSlotDic. It is rebuilt by the full load and by a slot
    /// save with mapType 1.
    /// </summary>
    public System.Collections.Generic.Dictionary<int, int> PvpMagicDic = new System.Collections.Generic.Dictionary<int, int>();

    /// <summary>
    /// Latest attribute block per response type. Each type has one entry, and every new response
    /// for that type overwrites it.
    /// </summary>
    public Dictionary<int, GS2C_Magic_Attribute_Info_Res.Magic_Attritube> MagicBaseAttributeDic = new Dictionary<int, GS2C_Magic_Attribute_Info_Res.Magic_Attritube>();

    /// <summary>
    /// Starts as an empty delegate, so UpdateMagicAttribute can invoke it with no subscribers and
    /// needs no null check.
    /// </summary>
    public Action EventUpdateMagicAttribute = delegate ()
    {
    };

    /// <summary>
    /// Flat seed bonuses: attribute type, then isPercent, to the summed value of every matching
    /// response entry.
    /// </summary>
    private Dictionary<int, Dictionary<int, int>> SeedBaseAttr = new Dictionary<int, Dictionary<int, int>>();

    /// <summary>
    /// Scaled seed bonuses nested as type, isPercent, attrType, everyAttrNum, then a list of
    /// (additionNum, maxAddition) pairs. Entries that share all four keys stay separate in the
    /// list, and getadditionReward caps each one on its own.
    /// </summary>
    private Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, List<DarkSeedAttr>>>>> SeedTotalAttr = new Dictionary<int, Dictionary<int, Dictionary<int, Dictionary<int, List<DarkSeedAttr>>>>>();

    public void UpdateMagicAttribute(GS2C_Magic_Attribute_Info_Res res)
    {
        // Upsert keyed by res.type, so a repeated type replaces the earlier block instead of
        // throwing.
        if (this.MagicBaseAttributeDic.ContainsKey(res.type))
        {
            this.MagicBaseAttributeDic[res.type] = res.Attribute;
        }
        else
        {
            this.MagicBaseAttributeDic.Add(res.type, res.Attribute);
        }
        // Raised only after the store is written, so listeners read the new block.
        this.EventUpdateMagicAttribute();
    }

    /// <summary>
    /// Full snapshot: each of the three dictionaries is cleared before it is filled, so anything
    /// the server leaves out disappears from the client copy.
    /// </summary>
    public void LoadAllMagicData(GS2C_Magic_Info_Res res)
    {
        this.PlayerMagicDic.Clear();
        foreach (GS2C_Magic_Info_Res.Own_Magic own_Magic in res.ownMagic)
        {
            // When the response repeats a spell id, the first entry is kept and later ones are
            // skipped.
            if (!this.PlayerMagicDic.ContainsKey(own_Magic.magicId))
            {
                LvAndRank value = new LvAndRank(own_Magic.magicLv, own_Magic.magicRank);
                this.PlayerMagicDic.Add(own_Magic.magicId, value);
            }
        }
        this.MagicSlotDic.Clear();
        foreach (Magic_Slot magic_Slot in res.magicSlot)
        {
            // Same first-wins rule for a repeated slot id, here and in the PvP loop below.
            if (!this.MagicSlotDic.ContainsKey(magic_Slot.slotId))
            {
                this.MagicSlotDic.Add(magic_Slot.slotId, magic_Slot.magicId);
            }
        }
        this.PvpMagicDic.Clear();
        foreach (Magic_Slot pvpSlot in res.pvpMagicSlot)
        {
            if (!this.PvpMagicDic.ContainsKey(pvpSlot.slotId))
            {
                this.PvpMagicDic.Add(pvpSlot.slotId, pvpSlot.magicId);
            }
        }
    }

    public void DecomposeMagicUpdate(GS2C_Decompose_Magic_Res res)
    {
        // Spell ids the client doesn't hold are ignored.
        if (this.PlayerMagicDic.ContainsKey(res.magicId))
        {
            // A level of zero or below means the spell is gone, so its entry is removed rather
            // than kept at level 0. A partial decompose leaves the rank unchanged.
            if (res.magicLv > 0)
            {
                this.PlayerMagicDic[res.magicId].lv = res.magicLv;
            }
            else
            {
                this.PlayerMagicDic.Remove(res.magicId);
            }
        }
    }

    public void CombinesMagicUpdate(GS2C_Combines_Magic_Res res)
    {
        // A spell already owned gets its level and rank overwritten in place. A spell not yet
        // owned is added, so combining can create new entries.
        if (this.PlayerMagicDic.ContainsKey(res.magicId))
        {
            this.PlayerMagicDic[res.magicId].lv = res.magicLv;
            this.PlayerMagicDic[res.magicId].rank = res.magicRank;
        }
        else
        {
            LvAndRank value = new LvAndRank(res.magicLv, res.magicRank);
            this.PlayerMagicDic.Add(res.magicId, value);
        }
    }

    public void SaveMagicSlotUpdate(GS2C_Save_Magic_Slot_Res res)
    {
        // mapType picks the layout to replace: 0 rebuilds the normal slots, 1 the PvP slots, and
        // any other value changes nothing. Both branches replace the whole layout and keep the
        // first entry for a repeated slot id.
        if (res.mapType == 0)
        {
            this.MagicSlotDic.Clear();
            foreach (Magic_Slot magic_Slot in res.magicSlot)
            {
                if (!this.MagicSlotDic.ContainsKey(magic_Slot.slotId))
                {
                    this.MagicSlotDic.Add(magic_Slot.slotId, magic_Slot.magicId);
                }
            }
        }
        else if (res.mapType == 1)
        {
            this.PvpMagicDic.Clear();
            foreach (Magic_Slot pvpSlot in res.magicSlot)
            {
                if (!this.PvpMagicDic.ContainsKey(pvpSlot.slotId))
                {
                    this.PvpMagicDic.Add(pvpSlot.slotId, pvpSlot.magicId);
                }
            }
        }
    }

    /// <summary>
    /// Splits on '|' and scans every row of GameEnumManager.MagicAttrType for each token, appending
    /// column 1 of each row whose column 0 equals that token. A token with no matching row adds
    /// nothing, and one that matches several rows adds several entries. Output follows token order,
    /// then row order. Example: "a|b" with rows [a, X] and [b, Y] returns [X, Y].
    /// </summary>
    public List<string> getAddMagicAttr(string addMagicAttr)
    {
        string[] attrs = addMagicAttr.Split(new char[]
		{
			'|'
		});
        List<string> list = new List<string>();
        for (int i = 0; i < attrs.Length; i++)
        {
            for (int j = 0; j < GameEnumManager.MagicAttrType.GetLength(0); j++)
            {
                if (GameEnumManager.MagicAttrType[j][0].Equals(attrs[i]))
                {
                    list.Add(GameEnumManager.MagicAttrType[j][1]);
                }
            }
        }
        return list;
    }

    /// <summary>
    /// Maps buff type to scaled value for the spell's row at lr.lv and its rank row at lr.rank.
    /// </summary>
    public Dictionary<int, int> getAdditionDic(int magicId, LvAndRank lr)
    {
        // The spell table is keyed by a combined id-and-level index, while the rank table is
        // indexed by spell id and then by rank.
        long index = GameMgr.combineIndex(magicId, lr.lv);
        g_magic_new magic = GameMgr.inst.g_magic_new_k[index];
        g_magic_rank rank = GameMgr.inst.g_magic_rank_k[magicId][lr.rank];
        // The player's current level is used as the role rank, so the HPMax term in getAddition
        // follows the player's level.
        int rolerank = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        Dictionary<int, int> dictionary = new Dictionary<int, int>();
        // Each non-empty buff string adds one entry keyed by its parsed type. Two strings with the
        // same type make Add throw ArgumentException.
        if (magic.buffeDamage1 != null && magic.buffeDamage1 != string.Empty)
        {
            int jsonType = StrParser.getJsonType(magic.buffeDamage1);
            int jsonValueType = StrParser.getJsonValueType2(magic.buffeDamage1);
            System.Collections.Generic.List<string> jsonMp = StrParser.getJsonMp(magic.buffeDamage1);
            dictionary.Add(jsonType, this.getAddition(jsonMp, jsonValueType, rank, rolerank));
        }
        if (magic.buffeDamage2 != null && magic.buffeDamage2 != string.Empty)
        {
            int jsonType2 = StrParser.getJsonType(magic.buffeDamage2);
            int jsonValueType2 = StrParser.getJsonValueType2(magic.buffeDamage2);
            System.Collections.Generic.List<string> jsonMp2 = StrParser.getJsonMp(magic.buffeDamage2);
            dictionary.Add(jsonType2, this.getAddition(jsonMp2, jsonValueType2, rank, rolerank));
        }
        if (magic.buffeDamage3 != null && magic.buffeDamage3 != string.Empty)
        {
            int jsonType3 = StrParser.getJsonType(magic.buffeDamage3);
            int jsonValueType3 = StrParser.getJsonValueType2(magic.buffeDamage3);
            System.Collections.Generic.List<string> jsonMp3 = StrParser.getJsonMp(magic.buffeDamage3);
            dictionary.Add(jsonType3, this.getAddition(jsonMp3, jsonValueType3, rank, rolerank));
        }
        return dictionary;
    }

    /// <summary>
    /// Returns a cost line followed by the formatted description. A passive spell gets only a label
    /// line, a missing cost prints 0, and any other cost is scaled like a coefficient list. The
    /// description template receives Damage as {0} and buffeDamage1 to 3 as {1} to {3}.
    /// </summary>
    public string getMagicDes(g_magic_new magic, g_magic_rank gMagicRank, int rolerank = 1)
    {
        string text = string.Empty;
        if (magic.isPassive == 1)
        {
            text = Localization.findLocText("10061") + "\n";
        }
        else if (magic.needMP == null || magic.needMP == string.Empty)
        {
            text = Localization.findLocText("12046") + "0\n";
        }
        else
        {
            // needMP holds only the value part, so it is wrapped in a JSON object before
            // StrParser.getJsonMp reads it. getMP does the same wrapping.
            string str = "{\"value\":" + magic.needMP + "}";
            System.Collections.Generic.List<string> jsonMp = StrParser.getJsonMp(str);
            text = Localization.findLocText("12046") + this.getAddition(jsonMp, 1, gMagicRank, rolerank) + "\n";
        }
        System.Collections.Generic.List<string> jsonMp2 = StrParser.getJsonMp(magic.buffeDamage1);
        int jsonValueType = StrParser.getJsonValueType2(magic.buffeDamage1);
        System.Collections.Generic.List<string> jsonMp3 = StrParser.getJsonMp(magic.buffeDamage2);
        int jsonValueType2 = StrParser.getJsonValueType2(magic.buffeDamage2);
        System.Collections.Generic.List<string> jsonMp4 = StrParser.getJsonMp(magic.buffeDamage3);
        int jsonValueType3 = StrParser.getJsonValueType2(magic.buffeDamage3);
        System.Collections.Generic.List<string> jsonMp5 = StrParser.getJsonMp(magic.Damage);
        int jsonValueType4 = StrParser.getJsonValueType2(magic.Damage);
        text += string.Format(Localization.findLocText(magic.magicDesc), new object[]
		{
			this.getAddition(jsonMp5, jsonValueType4, gMagicRank, rolerank),
			this.getAddition(jsonMp2, jsonValueType, gMagicRank, rolerank),
			this.getAddition(jsonMp3, jsonValueType2, gMagicRank, rolerank),
			this.getAddition(jsonMp4, jsonValueType3, gMagicRank, rolerank)
		});
        return text;
    }

    public string getMP(g_magic_new magic, g_magic_rank gMagicRank, int rolerank = 1)
    {
        // A null or empty needMP returns "0" without parsing.
        if (magic.needMP == null || magic.needMP == string.Empty)
        {
            return "0";
        }
        string str = "{\"value\":" + magic.needMP + "}";
        System.Collections.Generic.List<string> jsonMp = StrParser.getJsonMp(str);
        return this.getAddition(jsonMp, 1, gMagicRank, rolerank).ToString();
    }

    /// <summary>
    /// Uses the same placeholder order as getMagicDes but has no cost line.
    /// </summary>
    public string getMagicDesBattle(g_magic_new magic, g_magic_rank gMagicRank, int rolerank = 1)
    {
        System.Collections.Generic.List<string> jsonMp = StrParser.getJsonMp(magic.buffeDamage1);
        int jsonValueType = StrParser.getJsonValueType2(magic.buffeDamage1);
        System.Collections.Generic.List<string> jsonMp2 = StrParser.getJsonMp(magic.buffeDamage2);
        int jsonValueType2 = StrParser.getJsonValueType2(magic.buffeDamage2);
        System.Collections.Generic.List<string> jsonMp3 = StrParser.getJsonMp(magic.buffeDamage3);
        int jsonValueType3 = StrParser.getJsonValueType2(magic.buffeDamage3);
        System.Collections.Generic.List<string> jsonMp4 = StrParser.getJsonMp(magic.Damage);
        int jsonValueType4 = StrParser.getJsonValueType2(magic.Damage);
        string text = string.Format(Localization.findLocText(magic.magicDesc), new object[]
		{
			this.getAddition(jsonMp4, jsonValueType4, gMagicRank, rolerank),
			this.getAddition(jsonMp, jsonValueType, gMagicRank, rolerank),
			this.getAddition(jsonMp2, jsonValueType2, gMagicRank, rolerank),
			this.getAddition(jsonMp3, jsonValueType3, gMagicRank, rolerank)
		});
        return text;
    }

    /// <summary>
    /// Works like getMagicDesBattle, except the template key comes from the caller instead of
    /// magic.magicDesc. The values still come from the spell row.
    /// </summary>
    public string getMagicBufferDesBattle(string desc, g_magic_new magic, g_magic_rank gMagicRank, int rolerank = 1)
    {
        System.Collections.Generic.List<string> jsonMp = StrParser.getJsonMp(magic.buffeDamage1);
        int jsonValueType = StrParser.getJsonValueType2(magic.buffeDamage1);
        System.Collections.Generic.List<string> jsonMp2 = StrParser.getJsonMp(magic.buffeDamage2);
        int jsonValueType2 = StrParser.getJsonValueType2(magic.buffeDamage2);
        System.Collections.Generic.List<string> jsonMp3 = StrParser.getJsonMp(magic.buffeDamage3);
        int jsonValueType3 = StrParser.getJsonValueType2(magic.buffeDamage3);
        System.Collections.Generic.List<string> jsonMp4 = StrParser.getJsonMp(magic.Damage);
        int jsonValueType4 = StrParser.getJsonValueType2(magic.Damage);
        string text = string.Format(Localization.findLocText(desc), new object[]
		{
			this.getAddition(jsonMp4, jsonValueType4, gMagicRank, rolerank),
			this.getAddition(jsonMp, jsonValueType, gMagicRank, rolerank),
			this.getAddition(jsonMp2, jsonValueType2, gMagicRank, rolerank),
			this.getAddition(jsonMp3, jsonValueType3, gMagicRank, rolerank)
		});
        return text;
    }

    /// <summary>
    /// Scales a single buff string alone, by the same rules that fill the description placeholders.
    /// </summary>
    public int GetBuffeDamageValue(string bufferString, g_magic_rank gMagicRank, int rolerank = 1)
    {
        System.Collections.Generic.List<string> jsonMp = StrParser.getJsonMp(bufferString);
        int jsonValueType = StrParser.getJsonValueType2(bufferString);
        return this.getAddition(jsonMp, jsonValueType, gMagicRank, rolerank);
    }

    /// <summary>
    /// Reads the spell's level-1 row and checks buffeDamage1, then 2, then 3 for the buff type; the
    /// first match supplies the for-self flag. When neither of the first two matches, the result is
    /// true unless buffeDamage3 has that type and its flag is false.
    /// </summary>
    public bool IsForself(int fromMagicId, int bufferId)
    {
        long index = GameMgr.combineIndex(fromMagicId, 1);
        g_magic_new magic = GameMgr.inst.g_magic_new_k[index];
        if (StrParser.getJsonType(magic.buffeDamage1) == bufferId)
        {
            return StrParser.getJsonIsForSelf(magic.buffeDamage1);
        }
        if (StrParser.getJsonType(magic.buffeDamage2) == bufferId)
        {
            return StrParser.getJsonIsForSelf(magic.buffeDamage2);
        }
        return StrParser.getJsonType(magic.buffeDamage3) != bufferId || StrParser.getJsonIsForSelf(magic.buffeDamage3);
    }

    /// <summary>
    /// Returns the first coefficient of buffeDamage1 truncated toward zero, with no rank or role
    /// scaling.
    /// </summary>
    public int get1039_1005Times(g_magic_new magic)
    {
        System.Collections.Generic.List<string> jsonMp = StrParser.getJsonMp(magic.buffeDamage1);
        float value = StrParser.ParseFloat(jsonMp[0], 0f);
        return (int)value;
    }

    /// <summary>
    /// Computes |lst[0] + sum of lst[i] * getPlayerAttr(i)| and truncates it to int; a null or
    /// empty list returns 0. Example: ["10", "0.5", "0", "0", "0", "0", "0", "0.1"] with rank light
    /// 20 and role HPMax 300 gives 10 + 0.5*20 + 0.1*300 = 50. Positions past 7 are multiplied by
    /// 0.
    /// </summary>
    private int getAddition(System.Collections.Generic.List<string> lst, int valueType, g_magic_rank gMagicRank, int rolerank = 1)
    {
        if (lst == null || lst.Count < 1)
        {
            return 0;
        }
        float value = StrParser.ParseFloat(lst[0], 0f);
        for (int i = 1; i < lst.Count; i++)
        {
            value += StrParser.ParseFloat(lst[i], 0f) * (float)this.getPlayerAttr(i, gMagicRank, rolerank);
        }
        // A negative sum is reported as its magnitude, so -12.7 becomes 12.
        value = Mathf.Abs(value);
        return (int)value;
    }

    /// <summary>
    /// Maps a coefficient position to the value it scales: positions 1 to 6 give the rank row's
    /// light, dark, wind, fire, water and land, position 7 gives HPMax from the role rank row for
    /// rolerank, and any other position gives 0.
    /// </summary>
    private int getPlayerAttr(int index, g_magic_rank gMagicRank, int rolerank = 1)
    {
        int result = 0;
        switch (index)
        {
            case 1:
                result = gMagicRank.light;
                break;
            case 2:
                result = gMagicRank.dark;
                break;
            case 3:
                result = gMagicRank.wind;
                break;
            case 4:
                result = gMagicRank.fire;
                break;
            case 5:
                result = gMagicRank.water;
                break;
            case 6:
                result = gMagicRank.land;
                break;
            case 7:
                {
                    int key = rolerank;
                    // The role rank table is keyed by short, so rolerank is narrowed before the
                    // lookup.
                    g_role_rank_feat roleRankFeat = GameMgr.inst.g_role_rank_feat_k[(short)key];
                    result = roleRankFeat.HPMax;
                    break;
                }
        }
        return result;
    }

    /// <summary>
    /// Rebuilds both seed tables from scratch. Base entries that share attributeType and isPercent
    /// are summed into one number. Total entries are filed under their four keys, and each missing
    /// level of nesting is created on the way down.
    /// </summary>
    public void SetDarkSeedAttribute(GS2C_DarkSeedAttribute_Res res)
    {
        this.SeedTotalAttr.Clear();
        this.SeedBaseAttr.Clear();
        foreach (GS2C_DarkSeedAttribute_Res.SeedBaseAttribute seedBaseAttribute in res.seedBaseAttributeLst)
        {
            if (this.SeedBaseAttr.ContainsKey(seedBaseAttribute.attributeType))
            {
                if (this.SeedBaseAttr[seedBaseAttribute.attributeType].ContainsKey(seedBaseAttribute.isPercent))
                {
                    // Example: two base entries with the same type and isPercent and values 3 and
                    // 4 leave 7.
                    this.SeedBaseAttr[seedBaseAttribute.attributeType][seedBaseAttribute.isPercent] = this.SeedBaseAttr[seedBaseAttribute.attributeType][seedBaseAttribute.isPercent] + seedBaseAttribute.value;
                }
                else
                {
                    this.SeedBaseAttr[seedBaseAttribute.attributeType].Add(seedBaseAttribute.isPercent, seedBaseAttribute.value);
                }
            }
            else
            {
                Dictionary<int, int> percentDic = new Dictionary<int, int>();
                percentDic.Add(seedBaseAttribute.isPercent, seedBaseAttribute.value);
                this.SeedBaseAttr.Add(seedBaseAttribute.attributeType, percentDic);
            }
        }
        foreach (GS2C_DarkSeedAttribute_Res.SeedTotleAttribute seedTotleAttribute in res.seedTotleAttributeLst)
        {
            if (this.SeedTotalAttr.ContainsKey(seedTotleAttribute.type))
            {
                if (this.SeedTotalAttr[seedTotleAttribute.type].ContainsKey(seedTotleAttribute.isPercent))
                {
                    if (this.SeedTotalAttr[seedTotleAttribute.type][seedTotleAttribute.isPercent].ContainsKey(seedTotleAttribute.attrType))
                    {
                        if (this.SeedTotalAttr[seedTotleAttribute.type][seedTotleAttribute.isPercent][seedTotleAttribute.attrType].ContainsKey(seedTotleAttribute.everyAttrNum))
                        {
                            List<DarkSeedAttr> attrList = this.SeedTotalAttr[seedTotleAttribute.type][seedTotleAttribute.isPercent][seedTotleAttribute.attrType][seedTotleAttribute.everyAttrNum];
                            // A repeated key path appends another pair to the list instead of
                            // adding to an existing pair.
                            attrList.Add(new DarkSeedAttr(seedTotleAttribute.additionNum, seedTotleAttribute.maxAddition));
                        }
                        else
                        {
                            List<DarkSeedAttr> newList = new List<DarkSeedAttr>();
                            newList.Add(new DarkSeedAttr(seedTotleAttribute.additionNum, seedTotleAttribute.maxAddition));
                            this.SeedTotalAttr[seedTotleAttribute.type][seedTotleAttribute.isPercent][seedTotleAttribute.attrType].Add(seedTotleAttribute.everyAttrNum, newList);
                        }
                    }
                    else
                    {
                        Dictionary<int, List<DarkSeedAttr>> everyNumDic = new Dictionary<int, List<DarkSeedAttr>>();
                        List<DarkSeedAttr> newList = new List<DarkSeedAttr>();
                        newList.Add(new DarkSeedAttr(seedTotleAttribute.additionNum, seedTotleAttribute.maxAddition));
                        everyNumDic.Add(seedTotleAttribute.everyAttrNum, newList);
                        this.SeedTotalAttr[seedTotleAttribute.type][seedTotleAttribute.isPercent].Add(seedTotleAttribute.attrType, everyNumDic);
                    }
                }
                else
                {
                    Dictionary<int, Dictionary<int, List<DarkSeedAttr>>> attrTypeDic = new Dictionary<int, Dictionary<int, List<DarkSeedAttr>>>();
                    Dictionary<int, List<DarkSeedAttr>> everyNumDic = new Dictionary<int, List<DarkSeedAttr>>();
                    List<DarkSeedAttr> newList = new List<DarkSeedAttr>();
                    newList.Add(new DarkSeedAttr(seedTotleAttribute.additionNum, seedTotleAttribute.maxAddition));
                    everyNumDic.Add(seedTotleAttribute.everyAttrNum, newList);
                    attrTypeDic.Add(seedTotleAttribute.attrType, everyNumDic);
                    this.SeedTotalAttr[seedTotleAttribute.type].Add(seedTotleAttribute.isPercent, attrTypeDic);
                }
            }
            else
            {
                Dictionary<int, Dictionary<int, Dictionary<int, List<DarkSeedAttr>>>> percentDic = new Dictionary<int, Dictionary<int, Dictionary<int, List<DarkSeedAttr>>>>();
                Dictionary<int, Dictionary<int, List<DarkSeedAttr>>> attrTypeDic = new Dictionary<int, Dictionary<int, List<DarkSeedAttr>>>();
                Dictionary<int, List<DarkSeedAttr>> everyNumDic = new Dictionary<int, List<DarkSeedAttr>>();
                List<DarkSeedAttr> newList = new List<DarkSeedAttr>();
                newList.Add(new DarkSeedAttr(seedTotleAttribute.additionNum, seedTotleAttribute.maxAddition));
                everyNumDic.Add(seedTotleAttribute.everyAttrNum, newList);
                attrTypeDic.Add(seedTotleAttribute.attrType, everyNumDic);
                percentDic.Add(seedTotleAttribute.isPercent, attrTypeDic);
                this.SeedTotalAttr.Add(seedTotleAttribute.type, percentDic);
            }
        }
    }

    /// <summary>
    /// Bonus per isPercent for one type: the scaled total from SeedTotalAttr plus the flat sum from
    /// SeedBaseAttr. Example: scaled {0: 6} and base {0: 4, 1: 2} give {0: 10, 1: 2}. A type found
    /// in neither table returns an empty dictionary.
    /// </summary>
    public Dictionary<int, int> getAdditionReward(int type)
    {
        Dictionary<int, int> result = new Dictionary<int, int>();
        if (this.SeedTotalAttr.ContainsKey(type))
        {
            foreach (int isPercent in this.SeedTotalAttr[type].Keys)
            {
                Dictionary<int, Dictionary<int, List<DarkSeedAttr>>> dicAttr = this.SeedTotalAttr[type][isPercent];
                int additionReward = this.getadditionReward(dicAttr);
                result.Add(isPercent, additionReward);
            }
        }
        if (this.SeedBaseAttr.ContainsKey(type) && this.SeedBaseAttr[type].Count > 0)
        {
            foreach (int isPercent in this.SeedBaseAttr[type].Keys)
            {
                if (result.ContainsKey(isPercent))
                {
                    result[isPercent] = result[isPercent] + this.SeedBaseAttr[type][isPercent];
                }
                else
                {
                    result.Add(isPercent, this.SeedBaseAttr[type][isPercent]);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// For every attrType and everyAttrNum, adds up each pair's bonus. A bonus is the matching
    /// element stat divided by everyAttrNum in integer division, times additionNum, limited to
    /// maxAddition.
    /// </summary>
    public int getadditionReward(Dictionary<int, Dictionary<int, List<DarkSeedAttr>>> dicAttr)
    {
        int total = 0;
        foreach (int attrType in dicAttr.Keys)
        {
            int subjectValue = 0;
            // Values 101 to 106 select the player's current light, dark, wind, fire, water and
            // land stats. Any other attrType leaves subjectValue at 0.
            if (attrType == 101)
            {
                subjectValue = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light;
            }
            else if (attrType == 102)
            {
                subjectValue = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark;
            }
            else if (attrType == 103)
            {
                subjectValue = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind;
            }
            else if (attrType == 104)
            {
                subjectValue = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire;
            }
            else if (attrType == 105)
            {
                subjectValue = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water;
            }
            else if (attrType == 106)
            {
                subjectValue = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land;
            }

            foreach (int everyAttrNum in dicAttr[attrType].Keys)
            {
                List<DarkSeedAttr> list = dicAttr[attrType][everyAttrNum];
                foreach (DarkSeedAttr darkSeedAttr in list)
                    {
                        int additionNum = darkSeedAttr.additionNum;
                        int maxAddition = darkSeedAttr.maxAddition;
                        // The division runs first, so a partial step is dropped: a stat of 250
                        // with everyAttrNum 100 and additionNum 3 gives 2*3 = 6, and a maxAddition
                        // of 5 then caps it at 5. An everyAttrNum of 0 throws
                        // DivideByZeroException.
                        int addition = subjectValue / everyAttrNum * additionNum;
                        if (addition > maxAddition)
                        {
                            addition = maxAddition;
                        }
                        total += addition;
                    }
            }
        }
        return total;
    }
}

/// <summary>
/// One scaled bonus rule: additionNum for each completed step of the element stat, capped at
/// maxAddition.
/// </summary>
public class DarkSeedAttr
{
    public int additionNum;

    public int maxAddition;

    public DarkSeedAttr()
    {
    }

    public DarkSeedAttr(int additionNum_, int maxAddition_)
    {
        this.additionNum = additionNum_;
        this.maxAddition = maxAddition_;
    }
}
