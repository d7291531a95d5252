/*
 * Shows the detail panel for one selected building. ShowMessageBox stores the item, fills in
 * progress, description, level range, energy cost and reward slots, sets which sweep buttons are
 * greyed, and then activates the panel. Awake wires the buttons once, and their handlers read the
 * stored item, so ShowMessageBox must run before any click. Sweeping and exploring both compare
 * energy with the building's consumeEnergy before sending a sweep request or opening the explore
 * window, and both hide the panel on success.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;
using System.Collections.Generic;

public class MessageBox : MonoBehaviour {
    public Transform RewardTrans;
    public ItemCommon RewardItem;
    public UIText uitextBuildName;
    public UIText uitextLv;
    public UIText uitextNeedEngry;
    public Button buttonGoTo;
    public Button buttonSweep;
    public Button buttonCancel;
    public Button buttonSweepFive;
    public UIText mapDesc;
    public UIText jinDu;
    /// <summary>
    /// Set by ShowMessageBox and read by every button handler; it is null until the first
    /// ShowMessageBox call.
    /// </summary>
    BuildingItem currentBuildItem_;

    void Awake() {
        // Quick-clear handlers are always attached; the tutorial unlock is checked on each click.
        {
            buttonSweep.onClick.AddListener(delegate () {
                if (!CheckSweepStatus()) {
                    return;
                }
                // The sweep runs only after the player confirms the prompt; a negative answer does
                // nothing.
                UIWindowMgr.showMessageBoxYN(delegate (bool obj) {
                    if (obj) {
                        BattleSweep(1);
                    }
                }, Localization.findLocText("14023"), "", "");
            });
            // The five-sweep button is optional in the layout, so it is null-checked here and
            // wherever it is greyed.
            if (buttonSweepFive != null) {
                buttonSweepFive.onClick.AddListener(delegate () {
                    if (!CheckSweepStatus()) {
                        return;
                    }
                    UIWindowMgr.showMessageBoxYN(delegate (bool obj) {
                        if (obj) {
                            BattleSweep(5);
                        }
                    }, Localization.findLocText("14023"), "", "");
                });
            }
        }
        // A player below the midpoint of the level range must confirm before exploring; the same
        // midpoint rule colours the level text in ShowMessageBox.
        buttonGoTo.onClick.AddListener(delegate () {
            //等级低于推荐等级时需要确认
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level < (currentBuildItem_.minLv + currentBuildItem_.maxLv) / 2f) {
                UIWindowMgr.showMessageBoxYN(delegate (bool obj) {
                    if (obj) {
                        OpenExplore();
                    }
                }, Localization.findLocText("14013"), "", "");
            }
            else {
                OpenExplore();
            }
        });
        buttonCancel.onClick.AddListener(delegate () {
            gameObject.SetActive(false);
        });
    }

    public void ShowMessageBox(BuildingItem currentBuildItem) {
        currentBuildItem_ = currentBuildItem;
        // Progress shows the map's floor minus one over the number of maps in the building, so
        // floor 3 in a building with 5 maps shows 2/5. It is skipped when the building or map is
        // not in g_maps_k2.
        if (jinDu != null && GameMgr.inst.g_maps_k2.ContainsKey(currentBuildItem_.buildID) && GameMgr.inst.g_maps_k2[currentBuildItem_.buildID].ContainsKey(currentBuildItem_.mapID)) {
            jinDu.text = (GameMgr.inst.g_maps_k2[currentBuildItem_.buildID][currentBuildItem_.mapID].floor - 1) + "/" + GameMgr.inst.g_maps_k2[currentBuildItem_.buildID].Count;
        }
        if (mapDesc != null && GameMgr.inst.g_maps_k2.ContainsKey(currentBuildItem_.buildID) && GameMgr.inst.g_maps_k2[currentBuildItem_.buildID].ContainsKey(currentBuildItem_.mapID)) {
            mapDesc.text = Localization.findLocText(GameMgr.inst.g_maps_k2[currentBuildItem_.buildID][currentBuildItem_.mapID].mapDesc);
        }
        string lvRange = currentBuildItem.minLv + "-" + currentBuildItem.maxLv;
        // The midpoint uses float division: a range of 10-15 gives 12.5, so a level 12 player sees
        // the range in red and a level 13 player sees it in grey.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level < (currentBuildItem.minLv + currentBuildItem.maxLv) / 2f) {
            uitextLv.format(GUIFontColor.PureRed, new object[] { lvRange });
        }
        else {
            uitextLv.format(GUIFontColor.DarkGrey, new object[] { lvRange });
        }
        uitextBuildName.text = Localization.findLocText(currentBuildItem.buildName) + currentBuildItem.mapName;
        // The five-sweep button starts greyed and is re-enabled only in the unlocked branch below.
        if (buttonSweepFive != null) {
            UITools.SetButtonGreyYN(buttonSweepFive, true);
        }
        if (CheckSweepStatus()) {
            // A single sweep needs map 0 and a level strictly above the range maximum; with a
            // maximum of 15, level 15 stays greyed and level 16 can sweep.
            bool canSweep = currentBuildItem.mapID == 0 && Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level > currentBuildItem.maxLv;
            UITools.SetButtonGreyYN(buttonSweep, !canSweep);
            bool hasMonthCard = false;
            // Each type 1 card overwrites the flag, so the status of the last such card decides.
            foreach (GS2C_Vip_Get_Player_Res.MonthCard card in ShopDataManager.VipInfo.monthCards) {
                if (card.type == 1) {
                    hasMonthCard = card.status;
                }
            }
            bool canSweepFive = hasMonthCard && canSweep;
            if (buttonSweepFive != null) {
                UITools.SetButtonGreyYN(buttonSweepFive, !canSweepFive);
            }
        }
        else {
            UITools.SetButtonGreyYN(buttonSweep, true);
        }
        uitextNeedEngry.text = GameMgr.inst.g_building_k[currentBuildItem.buildID].consumeEnergy + "";
        // Called on RewardTrans before the new reward slots are parented under it.
        HelpUtil.DelListInfo(RewardTrans);
        g_building buildInfo = GameMgr.inst.g_building_k[currentBuildItem.buildID];
        if (!string.IsNullOrEmpty(buildInfo.availableReward)) {
            List<int> rewardIds = StrParser.ParseDecIntList(buildInfo.availableReward, -1);
            int slotCount = rewardIds.Count;
            // At least five slots are created, and slots beyond the parsed IDs get no Init call,
            // so three IDs give three filled slots and two left uninitialised.
            if (slotCount < 5) {
                slotCount = 5;
            }
            for (int i = 0; i < slotCount; i++) {
                ItemCommon rewardItem = Instantiate(RewardItem);
                rewardItem.transform.SetParent(RewardTrans, false);
                if (rewardIds.Count > i) {
                    rewardItem.Init(rewardIds[i], 0);
                }
            }
        }
        gameObject.SetActive(true);
    }

    /// <summary>
    /// Returns true outside the tutorial; during the tutorial, sweeping needs step 34 to report a
    /// positive value.
    /// </summary>
    bool CheckSweepStatus() {
        bool isOpened = true;
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach) {
            int teachStep = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep(34);
            if (teachStep <= 0) {
                isOpened = false;
            }
        }
        return isOpened;
    }

    void BattleSweep(int count) {
        // The cost scales with count: sweeping a 6-energy building 5 times needs at least 30
        // energy.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy >= GameMgr.inst.g_building_k[currentBuildItem_.buildID].consumeEnergy * count) {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestBattleSweep(currentBuildItem_.buildID, count, 1, 0, false, false);
            gameObject.SetActive(false);
        }
        else {
            UIWindowMgr.showTips("90004", true);
        }
    }

    void OpenExplore() {
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy >= GameMgr.inst.g_building_k[currentBuildItem_.buildID].consumeEnergy) {
            // The explore window opens inside the loading callback, receiving the building and map
            // IDs; once it is open the building screen is deactivated, and this panel hides itself
            // in the same callback.
            UIWindowMgr.showLoading("", false, delegate () {
                UIWindowMgr.open<UI_BuildExplore>(delegate (UI_BuildExplore obj) {
                    UIWindowMgr.SetActive<UI_Building>(false, null);
                }, new PlayerBuildingData.BuildingDataParam() { buildId = currentBuildItem_.buildID, currentMapid = currentBuildItem_.mapID });
                gameObject.SetActive(false);
            });
        }
        else {
            UIWindowMgr.showTips("90004", true);
        }
    }
}
