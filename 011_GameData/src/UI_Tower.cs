using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Tower activity: lists the towers of g_tower with the state the server keeps for each (open,
/// highest floor), and enters the chosen one through the explore screen in tower mode (type 1).
/// This screen is hidden meanwhile; the explore screen shows it again when the run ends.
/// </summary>
public class UI_Tower : MonoBehaviour
{
    public Toggle TowerItemPrefab;
    public ToggleGroup TowerGroup;
    public UIText TextTowerName;
    public UIText TextTowerDesc;
    public UIText TextMaxFloor;
    public UIText TextLeaveTimes;
    public Button ButtonEnter;
    public Button ButtonExit;

    bool isInstance = false;
    private GS2C_Tower_BaseInfo_Res mInfo;
    private int mCurrentTowerId = -1;
    private Dictionary<int, GS2C_Tower_BaseInfo_Res.Towers_State> mTowerStates = new Dictionary<int, GS2C_Tower_BaseInfo_Res.Towers_State>();

    void Awake()
    {
        ButtonEnter.onClick.AddListener(OnClickEnterBtn);
        ButtonExit.onClick.AddListener(() => UIWindowMgr.close(this, false, true));
    }

    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestTowerBaseInfo();
    }

    /// <summary>
    /// Rebuilds the tower list from the base info. The tower the player is in (towerId) is
    /// selected, otherwise the first one.
    /// </summary>
    public void InitFromServer(GS2C_Tower_BaseInfo_Res info)
    {
        UIWindowMgr.hideWaiting();
        mInfo = info;
        mTowerStates.Clear();
        foreach (GS2C_Tower_BaseInfo_Res.Towers_State state in info.towersState)
        {
            mTowerStates[state.towerId] = state;
        }
        TextLeaveTimes.text = info.leaveChanllegeTime + "/" + (info.leaveChanllegeTime + info.extraChanllegeTime);

        HelpUtil.DelListInfo(TowerGroup.transform);
        Toggle selected = null;
        foreach (g_tower tower in GameMgr.inst.g_tower_k.Values)
        {
            g_tower t = tower;
            Toggle item = Instantiate(TowerItemPrefab);
            item.transform.SetParent(TowerGroup.transform, false);
            item.gameObject.SetActive(true);
            item.group = TowerGroup;
            UIText label = item.GetComponentInChildren<UIText>();
            if (label != null)
            {
                label.text = t.TowerName;
            }
            item.onValueChanged.AddListener(isOn =>
            {
                if (isOn)
                {
                    SelectTower(t);
                }
            });
            if (selected == null || t.TowerId == info.towerId)
            {
                selected = item;
            }
        }
        if (selected != null)
        {
            selected.isOn = true;
        }
    }

    void SelectTower(g_tower tower)
    {
        mCurrentTowerId = tower.TowerId;
        TextTowerName.text = tower.TowerName;
        GS2C_Tower_BaseInfo_Res.Towers_State state;
        bool isOpen = mTowerStates.TryGetValue(tower.TowerId, out state) && state.isOpen;
        TextTowerDesc.text = isOpen ? tower.TowerDesc : tower.TowerLockDesc;
        TextMaxFloor.text = (state != null ? state.maxFloor : 0) + "/" + tower.TowerFloor;
        UITools.SetButtonGreyYN(ButtonEnter, !isOpen);
    }

    /// <summary>
    /// Continues at the saved building and cell when the chosen tower is the one in progress;
    /// building 0 makes the explore screen start at the tower's first floor.
    /// </summary>
    public void OnClickEnterBtn()
    {
        GS2C_Tower_BaseInfo_Res.Towers_State state;
        if (mInfo == null || !mTowerStates.TryGetValue(mCurrentTowerId, out state) || !state.isOpen)
        {
            UIWindowMgr.showTips(GameMgr.inst.g_tower_k.ContainsKey(mCurrentTowerId) ? GameMgr.inst.g_tower_k[mCurrentTowerId].TowerLockDesc : string.Empty);
            return;
        }
        bool isCurrent = mInfo.towerId == mCurrentTowerId;
        PlayerBuildingData.BuildingDataParam param = new PlayerBuildingData.BuildingDataParam()
        {
            type = 1,
            towerId = mCurrentTowerId,
            buildId = isCurrent ? mInfo.currentBuildingId : 0,
            currentCellID = isCurrent ? mInfo.currentCellId : 0,
        };
        UIWindowMgr.showLoading();
        UIWindowMgr.open<UI_BuildExplore>(obj =>
        {
            UIWindowMgr.SetActive<UI_Tower>(false);
        }, param);
    }
}
