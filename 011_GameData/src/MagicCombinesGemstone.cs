/*
 * Holds the combine slots and turns their contents into a magic id. A gem goes into the first slot
 * whose GemstoneId is 0 or less, and ResetInfo empties every slot by giving it id -1.
 * CheckCombinesMagic only answers once every slot is filled. It then tries each ordered triple of
 * distinct slots as a key into the combine table, so the order in which gems were placed does not
 * matter.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

public class MagicCombinesGemstone : MonoBehaviour
{

    public List<UI_Magic_Choice> CombinesSlot = new List<UI_Magic_Choice>();
    
    
    /// <summary>
    /// Returns false when every slot is filled or the list is empty; the caller shows a tip in that
    /// case.
    /// </summary>
    public bool AddCombinesGemstone(int itemId, string iconName)
    {
        bool isAdd = false;
        foreach (var item in CombinesSlot)
        {
            if (item.GemstoneId <= 0)
            {
                item.InitInfo(itemId, iconName);
                isAdd = true;
                break;
            }
        }
        return isAdd;
    }

    public void ResetInfo()
    {
        foreach (var item in CombinesSlot)
        {
            item.InitInfo(-1, String.Empty);
        }
    }

    public int CheckCombinesMagic()
    {
        List<int> gemstoneIds = new List<int>();
        foreach (var item in CombinesSlot)
        {
            // Any empty slot ends the search with -1, so a partial set never matches.
            if (item.GemstoneId <= 0)
            {
                return -1;
            }
            gemstoneIds.Add(item.GemstoneId);
        }
        List<long> tempList = new List<long>();

        // With three slots this tries all six orders (A,B,C, then A,C,B, then B,A,C, and so on)
        // and returns the first recipe it finds. Fewer than three slots yield no triple and fall
        // through to -1.
        for (int i = 0; i < gemstoneIds.Count; i++)
        {
            for (int b = 0; b < gemstoneIds.Count; b++)
            {
                if (b == i) {
                    continue;
                }
                for (int c = 0; c < gemstoneIds.Count; c++)
                {
                    if (c == i || c == b)
                    {
                        continue;
                    }
                    long magicIndex = GameMgr.combineIndex(gemstoneIds[i], gemstoneIds[b], gemstoneIds[c]);
                    if (GameMgr.inst.g_combines_magic_k.ContainsKey(magicIndex))
                    {
                        g_combines_magic gcm = GameMgr.inst.g_combines_magic_k[magicIndex];
                        return gcm.magicId;
                    }
                }

        }
        }

        return -1;
    }
}
