/*
 * Lazily builds nested lookup tables from the config tables held by GameMgr.inst and keeps them
 * for later calls. Each getter checks whether its cache is empty, fills it in one pass over the
 * source rows, and then returns the cache itself, so all callers share the same collections and
 * can change them. Theme traits and dream rewards are parsed from delimited strings into
 * key-to-value maps. Rest events, action and sound rows and random dialog rows are grouped by id,
 * and bone lists are read from a text resource. No cache is ever cleared, and a cache whose source
 * yields nothing is rebuilt on every call.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SpecialConfigManager : MonoBehaviour {
    /// <summary>
    /// Maps Theme_ID to a map of trait key to value, filled by getBeautyThemeNature.
    /// </summary>
    private Dictionary<int, Dictionary<int, int>> g_beauty_theme_nature = new Dictionary<int, Dictionary<int, int>>();
    /// <summary>
    /// Maps Girl_ID, then Event_Point, to the rest events in source order.
    /// </summary>
    private Dictionary<int, Dictionary<int, List<g_rest_event>>> grestevent = new Dictionary<int, Dictionary<int, List<g_rest_event>>>();
    private Dictionary<int, Dictionary<int, List<g_girlactionandsoundconfig>>> girlActionAndSound = new Dictionary<int, Dictionary<int, List<g_girlactionandsoundconfig>>>();
    /// <summary>
    /// Maps a role name to its bone names, read from the SkinMeshedBones text.
    /// </summary>
    private Dictionary<string, List<string>> mSkinMeshBonesList = new Dictionary<string, List<string>>();
    private Dictionary<int, List<g_random_dialog>> mgRandomDialogDic = new Dictionary<int, List<g_random_dialog>>();
    /// <summary>
    /// Separators for Dream_Value: the first splits the entries, and the second splits each entry
    /// into its key and its amount.
    /// </summary>
    private string[] splitList1 = { "," };
    private string[] splitList2 = { ":" };
    /// <summary>
    /// Maps Dream_ID to a map of item key to amount.
    /// </summary>
    private Dictionary<int, Dictionary<int, int>> grilDreamDic = new Dictionary<int, Dictionary<int, int>>();
    /// <summary>
    /// 美女名人数据缓存表
    /// </summary>
    public Dictionary<int, Dictionary<int, int>> getBeautyThemeNature()
    {
        if (g_beauty_theme_nature.Count == 0)
        {
            foreach (g_beauty_theme gb in GameMgr.inst.g_beauty_theme_k.Values)
            {
                Dictionary<int, int> tempDic = new Dictionary<int, int>();
                // Theme_Nature holds pairs separated by '|', each written as key,value, so
                // "3,10|5,20" becomes {3:10, 5:20}. int.Parse throws on a non-numeric part, and a
                // repeated key or Theme_ID makes Add throw.
                string[] tempStrs = gb.Theme_Nature.Split('|');
                for (int i = 0; i < tempStrs.Length; i++)
                {
                    string[] temp2Strs = tempStrs[i].Split(',');
                    tempDic.Add(int.Parse(temp2Strs[0]), int.Parse(temp2Strs[1]));
                }

                g_beauty_theme_nature.Add(gb.Theme_ID, tempDic);
            }
        }

        return g_beauty_theme_nature;
    }

    public Dictionary<int, Dictionary<int, List<g_rest_event>>> getRestEventDic
    {
        get
        {
            if (grestevent.Count == 0)
            {
                foreach (g_rest_event gb in GameMgr.inst.g_rest_event_k.Values)
                {
                    // The inner dictionary and list are created the first time a girl or event
                    // point is seen, so rows with the same pair end up in one list.
                    if (grestevent.ContainsKey(gb.Girl_ID))
                    {
                        if (grestevent[gb.Girl_ID].ContainsKey(gb.Event_Point))
                        {
                            grestevent[gb.Girl_ID][gb.Event_Point].Add(gb);
                        }
                        else
                        {
                            List<g_rest_event> list = new List<g_rest_event>();
                            list.Add(gb);
                            grestevent[gb.Girl_ID].Add(gb.Event_Point, list);
                        }
                    }
                    else
                    {
                        Dictionary<int, List<g_rest_event>> tempDic = new Dictionary<int, List<g_rest_event>>();
                        List<g_rest_event> tempList = new List<g_rest_event>();
                        tempList.Add(gb);
                        tempDic.Add(gb.Event_Point, tempList);
                        grestevent.Add(gb.Girl_ID, tempDic);
                    }
                }
            }

            return grestevent;
        }
    }

    public List<g_girlactionandsoundconfig> getGirlActionAndSound(int girlId, int partId)
    {
        // On the first call the rows are grouped the same way as the rest events, by GirlID and
        // then by PartID.
        if (girlActionAndSound.Count == 0)
        {
            foreach (g_girlactionandsoundconfig gb in GameMgr.inst.g_girlactionandsoundconfig_k.Values)
            {
                if (girlActionAndSound.ContainsKey(gb.GirlID))
                {
                    if (girlActionAndSound[gb.GirlID].ContainsKey(gb.PartID))
                    {
                        girlActionAndSound[gb.GirlID][gb.PartID].Add(gb);
                    }
                    else
                    {
                        List<g_girlactionandsoundconfig> list = new List<g_girlactionandsoundconfig>();
                        list.Add(gb);
                        girlActionAndSound[gb.GirlID].Add(gb.PartID, list);
                    }
                }
                else
                {
                    Dictionary<int, List<g_girlactionandsoundconfig>> tempDic = new Dictionary<int, List<g_girlactionandsoundconfig>>();
                    List<g_girlactionandsoundconfig> tempList = new List<g_girlactionandsoundconfig>();
                    tempList.Add(gb);
                    tempDic.Add(gb.PartID, tempList);
                    girlActionAndSound.Add(gb.GirlID, tempDic);
                }
            }
        }

        // The list found here is the cached one, not a copy. A missing girl or part gives a new
        // empty list instead of null.
        if (girlActionAndSound.ContainsKey(girlId) && girlActionAndSound[girlId].ContainsKey(partId))
        {
            return girlActionAndSound[girlId][partId];
        }
        return new List<g_girlactionandsoundconfig>();
    }

    public Dictionary<string, List<string>> SkinMeshBonesList
    {
        get
        {
            if (mSkinMeshBonesList.Count == 0)
            {
                // The loaded asset is cast to TextAsset, and an asset of any other type makes the
                // cast throw.
                UnityEngine.Object asset = Globals.Instance.MResourceManager.Load("Config/SkinMeshedBones", 2);
                TextAsset bindxml = (TextAsset)asset;
                string[] str_array = bindxml.text.Split('\n');

                foreach (string temp in str_array)
                {
                    // 角色名&骨骼名=骨骼名
                    string[] temp2 = temp.Split("&".ToCharArray());
                    // Only lines with exactly one '&' are used, and all others, including blank
                    // lines, are skipped. For example, "Hero&Hip=Spine=" gives Hero -> [Hip,
                    // Spine].
                    if (temp2.Length == 2)
                    {
                        string role = temp2[0];
                        string actions = temp2[1];
                        string[] actionArray = actions.Split("=".ToCharArray());
                        List<string> tempActList = new List<string>();

                        for (int i = 0; i < actionArray.Length; ++i)
                        {
                            // Drops the empty pieces left by doubled or trailing '=' and a lone
                            // "\r" left at the end of a line.
                            if (actionArray[i] != string.Empty && actionArray[i] != "\r")
                            {
                                tempActList.Add(actionArray[i]);
                            }
                        }

                        // A role listed on two lines makes Add throw.
                        mSkinMeshBonesList.Add(role, tempActList);
                    }
                }
            }

            return mSkinMeshBonesList;
        }
    }

    public Dictionary<int, List<g_random_dialog>> GetRandomDialogDic()
    {
        if (mgRandomDialogDic.Count == 0)
        {
            foreach (g_random_dialog val in GameMgr.inst.g_random_dialog_k.Values)
            {
                // Rows are grouped by scenseType, keeping source order within each list.
                if (mgRandomDialogDic.ContainsKey(val.scenseType))
                {
                    mgRandomDialogDic[val.scenseType].Add(val);
                }
                else
                {
                    List<g_random_dialog> list = new List<g_random_dialog>();
                    list.Add(val);
                    mgRandomDialogDic.Add(val.scenseType, list);
                }
            }
        }
        return mgRandomDialogDic;
    }
    /// <summary>
    /// 多个梦想对应的物品和产出数量
    /// </summary>
    public Dictionary<int, Dictionary<int, int>> getGrilDreamDic()
    {
        if (grilDreamDic.Count == 0)
        {
            foreach (g_girl_dream gb in GameMgr.inst.g_girl_dream_k.Values)
            {
                // Only the first row for a Dream_ID is parsed, and later rows with the same id are
                // ignored.
                if (!grilDreamDic.ContainsKey(gb.Dream_ID))
                {
                    Dictionary<int, int> tempDic = new Dictionary<int, int>();
                    // Dream_Value is item:amount pairs joined by commas, with empty pieces
                    // dropped, so "101:5,102:3" becomes {101:5, 102:3}. An entry without ':'
                    // leaves only one piece, so reading the second piece throws. A repeated item
                    // key makes Add throw.
                    string[] tempStrs = gb.Dream_Value.Split(splitList1, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < tempStrs.Length; i++)
                    {
                        string[] temp2Strs = tempStrs[i].Split(splitList2, StringSplitOptions.RemoveEmptyEntries);
                        tempDic.Add(StrParser.ParseDecInt(temp2Strs[0], 0), StrParser.ParseDecInt(temp2Strs[1], 0));
                    }
                    grilDreamDic.Add(gb.Dream_ID, tempDic);
                }
            }
        }

        return grilDreamDic;
    }

    /// <summary>
    /// 单个梦想对应的物品和产出数量
    /// </summary>
    public Dictionary<int, int> getGrilDreamDic(int dreamId)
    {
        // Uses the cache through getGrilDreamDic(), which builds it if needed. A found entry is
        // the cached dictionary itself, so changes to it persist, while an unknown id returns a
        // new empty dictionary.
        Dictionary<int, int> tempDic = new Dictionary<int, int>();
        Dictionary<int, Dictionary<int, int>> mgrilDreamDic = getGrilDreamDic();
        if (mgrilDreamDic.ContainsKey(dreamId))
        {
            tempDic = mgrilDreamDic[dreamId];
        }
        return tempDic;
    }

}
