/*
 * Fills one building row of a list from the game tables and the player's saved building data.
 * ResetBuilding is the only entry point. It resets the row and looks up the building. It then
 * takes one of three paths, depending on whether the player has started exploring the building and
 * whether a map inside it is active. The chosen path sets the name, level range, task marker,
 * sprite and toggle, plus the zhiHui and isClearl flags that GetIsZhiHui and GetIsClear report
 * afterwards.
 */
using UnityEngine;

public class BuildingItem : MonoBehaviour {
    public UIText uitextName;
    public UIText uitextProgress;
    public UIText uitextAll;
    public UIText mosterLV;
    public UIText uitextNeedSP;
    public UnityEngine.UI.Toggle toggle;
    public UnityEngine.UI.Button buttonGo;
    public GameObject finish;
    public GameObject HasTask;
    public ImageIgnoreRay image;
    public SpriteDatabase spriteBase;

    [HideInInspector]
    public int buildID;
    [HideInInspector]
    public int mapID;
    [HideInInspector]
    public int showID;
    [HideInInspector]
    public string buildName;
    [HideInInspector]
    public string mapName;
    [HideInInspector]
    public int maxLv;
    [HideInInspector]
    public int minLv;
    /// <summary>
    /// True after ResetBuilding for an unstarted building or a cleared elite building, and false
    /// for every other started one.
    /// </summary>
    private bool zhiHui = false;
    /// <summary>
    /// True only on the elite path with mapID 0, where the row is shown as finished.
    /// </summary>
    private bool isClearl = false;
    public bool GetIsZhiHui()
    {
        return zhiHui;
    }

    public bool GetIsClear()
    {
        return isClearl;
    }

    /// <summary>
    /// All display state and both flags are recomputed here from the tables, so call it again
    /// whenever the player's building data or tasks change. The first steps undo an earlier call's
    /// finished mark and clear flag, so a reused row does not keep them.
    /// </summary>
    public void ResetBuilding(int _buildID)
    {
        uitextProgress.gameObject.SetActive(false);
        mosterLV.transform.parent.gameObject.SetActive(true);
        finish.SetActive(false);
        isClearl = false;
        buildID = _buildID;
        g_building building = GameMgr.inst.g_building_k[buildID];
        // Elite status belongs to the building's city, looked up in g_sea_k, not to the building
        // itself.
        bool Elite = GameMgr.inst.g_sea_k[building.cityId].Is_Elite == 1;
        //先前已经打开了探索
        if (Globals.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam.ContainsKey(buildID))
        {
            uitextName.text = building.name + string.Empty;
            buildName = building.name;
            mapID = Globals.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam[buildID].currentMapid;
            showID = Globals.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam[buildID].showMapid;

            // Only a nonzero mapID yields a suffix: "-" plus the localized map name. The map is
            // found by the combined building and map index.
            mapName = mapID == 0 ? string.Empty : "-" + Localization.findLocText(GameMgr.inst.g_maps_k[GameMgr.combineIndex(buildID, mapID)].name);
            zhiHui = false;
            toggle.isOn = false;
            //建筑第一次打开参数
            if (mapID == 0)
            {
                //精英据点
                if (Elite)
                {
                    if (building.isHide == 1)
                    {
                        this.gameObject.SetActive(false);
                    }
                    else
                    {
                        // A started elite building with no active map is treated as cleared:
                        // finished mark on, level text hidden, and both flags set.
                        image.sprite = spriteBase.find("scene_deco5");
                        finish.SetActive(true);
                        mosterLV.gameObject.SetActive(false);
                        zhiHui = true;
                        isClearl = true;
                        if (Globals.Instance.MTaskManager.BuildingHasTask.Contains(buildID))
                        {
                            HasTask.SetActive(true);
                        }
                        else
                        {
                            HasTask.SetActive(false);
                        }
                    }
                }
                //非精英据点
                else
                {
                    // Hiding here does not end the method; the level text, task marker and sprite
                    // are still filled in for the hidden row.
                    if (building.isHide == 1)
                    {
                        this.gameObject.SetActive(false);
                    }
                    maxLv = GameMgr.inst.g_building_k[buildID].monsterLVLowerLimit;
                    minLv = GameMgr.inst.g_building_k[buildID].monsterLVUpperLimit;
                    if (Globals.Instance.MTaskManager.BuildingHasTask.Contains(buildID))
                    {
                        HasTask.SetActive(true);
                    }
                    else
                    {
                        HasTask.SetActive(false);
                    }
                    string s = string.Concat("LV", minLv, "-", maxLv);
                    mosterLV.text = s;
                    // The sprite compares the player's level with the range midpoint, computed in
                    // floating point. With minLv 10 and maxLv 21 the midpoint is 15.5: level 15
                    // gets scene_deco3, level 22 gets scene_green, and levels 16 to 21 get
                    // scene_deco1.
                    if (Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level < (minLv + maxLv) / 2.0)
                        image.sprite = spriteBase.find("scene_deco3");
                    else if (mapID == 0 && Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level > maxLv)
                        image.sprite = spriteBase.find("scene_green");
                    else
                        image.sprite = spriteBase.find("scene_deco1");
                }
            }
            else
            {
                // With an active map the task marker is always shown, and the level range comes
                // from that map's entry instead of the building's.
                HasTask.SetActive(true);
                maxLv = GameMgr.inst.g_maps_k[GameMgr.combineIndex(buildID, mapID)].monsterLVLowerLimit;
                minLv = GameMgr.inst.g_maps_k[GameMgr.combineIndex(buildID, mapID)].monsterLVUpperLimit;
                string s = string.Concat("LV", minLv, "-", maxLv);
                mosterLV.text = s;
                if (Elite)
                {
                    // Elite maps always use scene_deco4 whatever the player's level. For other
                    // maps mapID is nonzero here, so the scene_green test cannot pass, and a
                    // player above the range gets scene_deco1.
                    image.sprite = spriteBase.find("scene_deco4");
                }
                else if (Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level < (minLv + maxLv) / 2.0)
                    image.sprite = spriteBase.find("scene_deco3");
                else if (mapID == 0 && Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level > maxLv)
                    image.sprite = spriteBase.find("scene_green");
                else
                    image.sprite = spriteBase.find("scene_deco1");
            }

        }
        //未开始打开探索
        else
        {
            // For a building not yet started, the row shows the SP cost instead of levels and
            // turns the toggle on. mapName and showID keep whatever an earlier call left in them.
            HasTask.SetActive(false);
            if(building.isHide == 1)
            {
                this.gameObject.SetActive(false);
            }
            else
            {
                this.gameObject.SetActive(true);
                zhiHui = true;
                uitextName.text = "1007";
                // The cost is wrapped in a rich-text color tag.
                uitextNeedSP.text = "SP:" + "<color=#FF90C6>" + building.needSP + "</color>";
                uitextProgress.text = string.Empty;
                mosterLV.transform.parent.gameObject.SetActive(false);
                uitextAll.text = string.Empty;
                // mapID is reset to 0 so that readers of the field see no active map.
                mapID = 0;
                toggle.isOn = true;
            }
        }
    }
}
