using UnityEngine;
using UnityEngine.UI;
using rennotia;


///<summary>
///航海图中一个城市港口
///</summary>
public class Place : MonoBehaviour
{
    private int _cityID;

    public Toggle toggle;
    public Image imageIcon;
    public UIText textIcon;
    public UIText unlockNeed;
    public GameObject locked;
    public Image icon;
    public SpriteDatabase cityIconDatabase;
    public UIText needLv;
    private bool isElite_ = false;
    private g_sea sea_;

    private WayPlace place_;
    private g_building build_;

    /// <summary>
    /// Unknown building IDs are skipped and leave the port blank. This assumes that g_sea_k has the
    /// building's cityId.
    /// </summary>
    public void Init(int buildingId, WayPlace place)
    {
        if (!GameMgr.inst.g_building_k.ContainsKey(buildingId))
        {
            return;
        }
        place_ = place;
        g_building building = GameMgr.inst.g_building_k[buildingId];
        this._cityID = building.cityId;

        build_ = building;
        g_sea sea = GameMgr.inst.g_sea_k[this._cityID];
        sea_ = sea;
        this.isElite_ = (sea.Is_Elite == 1);

        this.imageIcon.sprite = this.cityIconDatabase.find(sea.Port_Map);
        this.textIcon.text = Localization.findLocText(sea.Sea_Name) + "-" + Localization.findLocText(building.name);
        this.unlockNeed.text = sea.Feat_Require.ToString();
        // The port is locked and not interactable while the player's Sp is below the sea's
        // Feat_Require.
        this.locked.SetActive(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Sp < sea.Feat_Require);
        this.toggle.interactable = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Sp >= sea.Feat_Require;
        needLv.text = "LV" + building.monsterLVUpperLimit + "-LV" + building.monsterLVLowerLimit;

        // A building the player does not own stays locked whatever their Sp. Its unlock text then
        // shows needSP instead of Feat_Require.
        if (!Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBuildingData.dicBuildingDataParam.ContainsKey(buildingId)) //判断是否解锁
        {
            this.locked.SetActive(true);
            toggle.interactable = false;
            unlockNeed.text = building.needSP.ToString();
        }
    }

    public void OntToggleCity(bool isOn)
    {
        if (isOn)
        {
            this.place_.SetIds(_cityID, build_.buildId);
        }
    }

    public void OnclickLock()
    {
        UIWindowMgr.showTips("14032",true);
    }
}
