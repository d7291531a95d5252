/*
 * Shows the player's girls as toggles, previews the selected one as a character model, and asks
 * the server to invite or move that girl into the current apartment. OnOpen stores the apartment
 * id, fetches the girl data and a pooled character, then ResetList builds GirlRoomData, a map of
 * girl id to apartment id, from the player's room records and creates one InviteGirlItem for each
 * girl whose GirlStatus is set. Selecting an item sets currentGirlID and rebuilds the preview.
 * InviteGirl then requires the gift item, a girl not already in this apartment and an intimacy
 * level of at least 2 before a yes/no box sends the request. UpdataRoomData refreshes the map and
 * existing items in place, and Close hides the character, refreshes UI_DormitoryChoose and
 * restores the camera.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// 邀请/更换舰娘界面.
/// </summary>
public class UI_DormitoryChangeGirl : MonoBehaviour
{
    /// <summary>
    /// 未回家.
    /// </summary>
    public GameObject NoBackHome;
    /// <summary>
    /// 已回家.
    /// </summary>
    public GameObject BackHome;
    /// <summary>
    /// 离开
    /// </summary>
    public Button ButtonLeave;
    /// <summary>
    /// 返回
    /// </summary>
    public Button BackBtn;
    /// <summary>
    /// 舰娘体型.
    /// </summary>
    private CharacterCustomizeOne2 character;
    /// <summary>
    /// 玩家数据.
    /// </summary>
    private PlayerData _playerdata;
    /// <summary>
    /// 房间和人物关系表.
    /// </summary>
    private Dictionary<long, int> GirlRoomData = new Dictionary<long, int>();
    /// <summary>
    /// 是否是第一个.
    /// </summary>
    private bool isFirst = true;
    /// <summary>
    /// 舰娘数据表.
    /// </summary>
    private Dictionary<long, GirlData> dicGirlDataList = new Dictionary<long, GirlData>();
    /// <summary>
    /// item.
    /// </summary>
    private Dictionary<long, InviteGirlItem> dicGirlList = new Dictionary<long, InviteGirlItem>();
    /// <summary>
    /// 舰娘列表子项
    /// </summary>
    public InviteGirlItem InviteGirlItemPrefab;
    /// <summary>
    /// 舰娘格子
    /// </summary>
    public Transform Grid;
    /// <summary>
    /// 舰娘Toggle控制
    /// </summary>
    public ToggleGroup togglegroup;
    /// <summary>
    /// 邀请列表
    /// </summary>
    public UIText ContectList;
    /// <summary>
    /// 邀请按钮
    /// </summary>
    public Button ButtonInvite;
    /// <summary>
    /// 邀请按钮2
    /// </summary>
    public Button ButtonInviteTwo;
    /// <summary>
    /// 当前选择的舰娘ID.
    /// </summary>
    private long currentGirlID;
    /// <summary>
    /// 当前宿舍ID.
    /// </summary>
    private int currentApartmentId;
    /// <summary>
    /// 是否正在监听房间数据变更
    /// </summary>
    private bool isListeningEventRoomDataUpdate = false;
    /// <summary>
    /// 初始化.
    /// </summary>
    private void Awake()
    {
        /// 邀请/更换按钮.
        this.ButtonInvite.onClick.AddListener(this.InviteGirl);
        /// 更换按钮有两个.
        this.ButtonInviteTwo.onClick.AddListener(this.InviteGirl);
        /// 离开.
        this.ButtonLeave.onClick.AddListener(this.Close);
        /// 返回.
        this.BackBtn.onClick.AddListener(this.Close);
        // The wealth display is created under this window's own transform.
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
    }

    /// <summary>
    /// 关闭窗口.
    /// </summary>
    public void Close()
    {
        // character is assigned in OnOpen, so Close assumes the window was opened first; it is
        // only hidden here and handed back to the pool in OnDestroy.
        this.character.gameObject.SetActive(false);
        /// 更新宿舍状态数据数据.
        UI_DormitoryChoose ui_DormitoryChoose = UIWindowMgr.GetUIWindow<UI_DormitoryChoose>();
        // The chooser hid itself when this window opened; UpdateHouseItemData shows it again and
        // refreshes each apartment's girl info.
        if (ui_DormitoryChoose != null)
        {
            ui_DormitoryChoose.UpdateHouseItemData();
        }
        // Undoes the camera pose set in OnOpen, from (0, 1.7, -8) tilted 5 degrees back to (0, 1,
        // -8) level.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0,1f, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        UIWindowMgr.close(this, true, true);
    }

    /// <summary>
    /// 舰娘邀请.
    /// </summary>
    public void InviteGirl()
    {
        ItemSlotData giftData = null;
        // Scans the gift bag slots for the first non-empty stack whose logic id equals the value
        // of system property 58; the loop stops at the first match.
        List<ItemSlotData> mAccessoriesSlotList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (ItemSlotData s in mAccessoriesSlotList)
        {
            if (s.MItemData != null && s.MItemData.BasicData.Count > 0)
            {
                if (s.MItemData.BasicData.LogicID == GameMgr.inst.g_system_property_k[58].Conf_Value)
                {
                    giftData = s;
                    break;
                }
            }
        }

        // Without that item nothing is sent; only error tip 55001 is shown.
        if(giftData == null)
        {
            UIWindowMgr.showErrorTips("55001", true);
            return;
        }

        // A girl missing from GirlRoomData lives in no apartment and passes, and one living in a
        // different apartment passes too.
        if (GirlRoomData.ContainsKey(currentGirlID))
        {
            if (GirlRoomData[currentGirlID] == currentApartmentId)
            {
                UIWindowMgr.showTips("90009", true);
                return;
            }
        }

        // The buttons are enabled from level 1 in ResetList, so a level 1 girl reaches this check
        // and gets tip 90026.
        if(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(currentGirlID).BasicData.IntimateLevel < 2)
        {
            UIWindowMgr.showTips("90026", true);
            return;
        }
        UIWindowMgr.showMessageBoxYN(delegate (bool obj) {
            if (obj)
            {
                // The waiting indicator appears only after the player confirms, just before the
                // request goes out.
                UIWindowMgr.showWaiting();
                NetSender.Instance.RequestInviteOrChangeGirl(currentApartmentId, currentGirlID, 12002510);
            }
        }, Localization.findLocText("12078"));
    }

    /// <summary>
    /// 初始化换装人物.
    /// </summary>
    /// <param name="girlData">舰娘数据.</param>
    public void GenerateBody(GirlData girlData)
    {
        if (this.character != null)
        {
            // The position and rotation are reapplied after every rebuild so each girl appears in
            // the same pose.
            this.character.generageCharacterFormGirlDataChoise(girlData);

            this.character.transform.localPosition = new Vector3(0.15f, 0.12f, 0.5f);
            this.character.transform.localEulerAngles = new Vector3(0.0f, 180f, 0.0f);
        }
    }

    /// <summary>
    /// 打开.
    /// </summary>
    private void OnOpen(int apartmentId)
    {
        // Kept for InviteGirl's same-apartment check and for each item's InitialItem call.
        this.currentApartmentId = apartmentId;
        this.dicGirlDataList = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
        this.character = PoolManager.inst.getCharacterCustomOneProcessor();
        this.character.gameObject.SetActive(true);
        // The count covers all girls, including those ResetList skips because GirlStatus is false.
        this.ContectList.text = Localization.findLocText("12001") + this.dicGirlDataList.Count.ToString();

        this.ResetList();
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3(0f,1.7f,-8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3(5,0,0);
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");
    }
    /// <summary>
    /// 遍历房间和数据房间关
    /// </summary>
    public void UpdataRoomData()
    {
        // Same rebuild as in ResetList; Dictionary.Add throws if two room records name the same
        // girl.
        this.GirlRoomData.Clear();
        foreach (DetailData detail in Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.Values)
        {
            if (detail.girlId == 0)
            {
                continue;
            }

            this.GirlRoomData.Add(detail.girlId, detail.apartmentId);
        }

        foreach(InviteGirlItem item in dicGirlList.Values)
        {
            // Items are reinitialised in place rather than recreated, so their toggle listeners
            // and the current selection are kept.
            item.InitialItem(item.girldata, GirlRoomData.ContainsKey(item.girldata.WarShipID) ? GirlRoomData[item.girldata.WarShipID] : 0,currentApartmentId);
        }
    }
    /// <summary>
    /// 重置舰娘列表.
    /// </summary>
    public void ResetList()
    {
        Dictionary<int, DetailData> playerRoomDicData = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic;
        this.GirlRoomData.Clear();
        foreach (DetailData detail in playerRoomDicData.Values)
        {
            if (detail.girlId == 0)
            {
                continue;
            }

            this.GirlRoomData.Add(detail.girlId, detail.apartmentId);
        }

        /// 生成列表.
        foreach (GirlData data in this.dicGirlDataList.Values)
        {
            // Girls with GirlStatus false get no item and cannot be selected.
            if (!data.BasicData.GirlStatus)
            {
                continue;
            }
            InviteGirlItem item = Instantiate(this.InviteGirlItemPrefab);

            item.transform.SetParent(Grid, false);
            item.toggle.group = this.togglegroup;
            item.InitialItem(data, this.GirlRoomData.ContainsKey(data.WarShipID) ? this.GirlRoomData[data.WarShipID] : 0, currentApartmentId);
            // The lambda captures this item; it also fires for the programmatic isOn switches
            // below.
            item.toggle.onValueChanged.AddListener((arg0) =>
            {
                if (arg0)
                {
                    this.GenerateBody(item.girldata);
                    this.ButtonInvite.enabled = item.girldata.BasicData.IntimateLevel >= 1;
                    ButtonInviteTwo.enabled = item.girldata.BasicData.IntimateLevel >= 1;
                    this.currentGirlID = item.girldata.WarShipID;

                    var shipTable = GameMgr.inst.g_war_ship_k[item.girldata.BasicData.LogicID];

                    var expTable = GameMgr.inst.g_warship_rank_exp_k[item.girldata.BasicData.IntimateLevel];

                    string desc = string.Empty;
                    {
                        // At level 6 the text reads e.g. "350/Max"; below that, level 3 with 120
                        // intimacy gives "120/" followed by the Exp of rank 3.
                        if (item.girldata.BasicData.IntimateLevel == 6)
                        {
                            desc = string.Format("{0}/{1}", item.girldata.BasicData.Intimacy, "Max");
                        }
                        else
                        {
                            desc = string.Format("{0}/{1}", item.girldata.BasicData.Intimacy, expTable.Exp);
                        }
                    }
                }
            });

            // Preselects the first listed girl of level 2 or higher, which is the level InviteGirl
            // requires.
            if (isFirst && item.girldata.BasicData.IntimateLevel >= 2)
            {
                item.toggle.isOn = true;
                isFirst = false;
            }
            // Keyed by LogicID, while GirlRoomData and currentGirlID use WarShipID; Add throws if
            // two girls share a LogicID.
            this.dicGirlList.Add(data.BasicData.LogicID, item);
        }

        if(isFirst)
        {
            // When no girl reached level 2, the entry GameDataManager.getFrist returns is selected
            // instead.
            GameDataManager.getFrist(dicGirlList, true).Value.toggle.isOn = true;
            isFirst = false;
        }
    }
    /// <summary>
    /// 销毁.
    /// </summary>
    void OnDestroy()
    {
        if(this.character != null)
        {
            // The reference is cleared after handing the character back so it is not returned
            // twice.
            PoolManager.inst.DestoryCharacterCustomOneProcessor(this.character);
            this.character = null;
        }
        
    }
}
