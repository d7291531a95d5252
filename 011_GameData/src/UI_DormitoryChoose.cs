/*
 * Lists every apartment from the room table as a toggle, shows the selected one's description, and
 * routes to visiting, changing girls, buying or upgrading, the pot window and help. Awake wires
 * buttons that act on mCurrentSelectHouseItem, which only a toggle's on change in LoadHouseItem
 * sets; the player's current apartment is switched on while the list is built. OnClickUpgrade
 * refuses when the owned room is already the maximum and otherwise opens the embedded
 * UI_DormitoryBuy for that apartment. After a purchase ResetHouseItemData hides the buy panel and
 * updates that apartment's item, and UI_DormitoryChangeGirl calls UpdateHouseItemData on closing
 * to show this window again.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

/// <summary>
/// 宿舍选择界面
/// </summary>
public class UI_DormitoryChoose : MonoBehaviour
{
    /// <summary>
    /// 宿舍描述
    /// </summary>
    public UIText TextHouseDesc;
    /// <summary>
    /// 宿舍Item
    /// </summary>
    public HouseItem HouseItemPrefab;
    /// <summary>
    /// 返回按钮;
    /// </summary>
    public Button ButtonReturn;
    /// <summary>
    /// 换舰娘按钮
    /// </summary>
    public Button ButtonChangeGirl;
    /// <summary>
    /// 升级宿舍按钮
    /// </summary>
    public Button ButtonUpgradeHouse;
    /// <summary>
    /// 参观回到宿舍按钮
    /// </summary>
    public Button ButtonGoto;
    /// <summary>
    /// 帮助按钮
    /// </summary>
    public Button ButtonHelp;

    public GameObject BtnObj;
    /// <summary>
    /// 返回.
    /// </summary>
    public Button BackBtn;
    /// <summary>
    /// 返回花盆按钮
    /// </summary>
    public Button PotBtn;
    /// <summary>
    ///item 控制组
    /// </summary>
    public ToggleGroup HouseItenGrid;
    /// <summary>
    /// 当前选择的宿舍.
    /// </summary>
    private HouseItem mCurrentSelectHouseItem;
    /// <summary>
    /// 宿舍Item字典.
    /// </summary>
    private Dictionary<int, HouseItem> HouseItemDic = new Dictionary<int, HouseItem>();
    /// <summary>
    /// 是否是第一次进入界面.
    /// </summary>
    private bool isInstance = false;
    /// <summary>
    /// 左上角.
    /// </summary>
    public Transform WealthGroupTrans;

    public UI_DormitoryBuy uiDormitoryBuy;
    /// <summary>
    /// 初始化.
    /// </summary>
    private void Awake()
    {
        // isInstance ensures the wealth display is created under WealthGroupTrans only once.
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(WealthGroupTrans);
        }
        ButtonGoto.onClick.AddListener(delegate
        {
            // Acts on whichever apartment is selected; mCurrentSelectHouseItem stays null until
            // some toggle is on.
            NetSender.Instance.RequestSaveRoomID(mCurrentSelectHouseItem.ApartmentId);

        });
        ButtonUpgradeHouse.onClick.AddListener(delegate
        {
            OnClickUpgrade(mCurrentSelectHouseItem);
        });
        ButtonChangeGirl.onClick.AddListener(delegate
        {
            // The apartment id goes to the new window; once it opens, this chooser hides and the
            // change-girl window shows its not-home state.
            UIWindowMgr.open<UI_DormitoryChangeGirl>(delegate (UI_DormitoryChangeGirl open)
            {
                this.gameObject.SetActive(false);
                open.BackHome.SetActive(false);
                open.NoBackHome.SetActive(true);
            }, mCurrentSelectHouseItem.ApartmentId);
        });
        BackBtn.gameObject.SetActive(false);
        BtnObj.SetActive(true);
    }

    /// <summary>
    /// 显示宿舍信息
    /// </summary>
    public void ShowHouseInfo()
    {
        ///跳转花盆界面.
        PotBtn.onClick.AddListener(() =>
        {
            // The pot window opens first and this window closes inside its callback.
            UIWindowMgr.open<UI_Pot>((obj)=> {
                UIWindowMgr.close(this, false, true);
                obj.DormitoryEnter();
            });
        });
        LoadHouseItem();
    }
    /// <summary>
    /// 点击回家.
    /// </summary>
    public void OnClickGoHome()
    {
        UIWindowMgr.close(this, false, true);
    }

    /// <summary>
    /// 添加宿舍Item.
    /// </summary>
    private void LoadHouseItem()
    {
        // Both the dictionary and the grid children are cleared so repeated calls from
        // ShowHouseInfo and FlowerPotEnter do not duplicate items.
        HouseItemDic.Clear();
        HelpUtil.DelListInfo(HouseItenGrid.transform);
        // g_room_k's outer keys are apartment ids, so one item is made per apartment; HouseItemDic
        // is keyed by that same id.
        foreach(int roomId in GameMgr.inst.g_room_k.Keys)
        {
            HouseItem item = Instantiate(HouseItemPrefab);
            item.transform.SetParent(HouseItenGrid.transform, false);
            item.initHouseItem(roomId);
            item.ChoiceTog.group = HouseItenGrid;
            item.ChoiceTog.onValueChanged.AddListener((arg0) =>
            {
                if (arg0)
                {
                    mCurrentSelectHouseItem = item;
                    TextHouseDesc.text = item.Room.Room_Des;
                }
            });
            item.HouseCanBuy.onClick.AddListener(delegate
            {
                // The item's own buy button runs the upgrade path for this item, not for the
                // selected one.
                OnClickUpgrade(item);
            });
            // Switching on fires the listener above, so the selection and description match the
            // player's current apartment.
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId == roomId)
            {
                item.ChoiceTog.isOn = true;
            }
            HouseItemDic.Add(roomId, item);
        }

        ///把宿舍101放在第二个位置上面.
        if (HouseItemDic.ContainsKey(101))
        {
            // Moves apartment 101 to the second child slot, e.g. order A, B, 101 becomes A, 101,
            // B.
            HouseItemDic[101].transform.SetSiblingIndex(1);
        }
    }

    /// <summary>
    /// 更新HouseItem信息.
    /// </summary>
    public void UpdateHouseItemData()
    {
        // Also shows this window again, since opening the change-girl window hid it.
        this.gameObject.SetActive(true);
        foreach (var item in HouseItemDic)
        {
            item.Value.UpdateApartmentGirlInfo();
        }
    }
    /// <summary>
    /// 重置宿舍界面数据.
    /// </summary>
    /// <param name="apartmentId">宿舍房间ID.</param>
    /// <param name="roomId">房间号码ID.</param>
    public void ResetHouseItemData(int apartmentId, int roomId)
    {
        uiDormitoryBuy.gameObject.SetActive(false);
        // The indexer throws if apartmentId has no item in the dictionary.
        HouseItemDic[apartmentId].BuyUpdateItem(apartmentId, roomId);
        TextHouseDesc.text = HouseItemDic[apartmentId].Room.Room_Des;
    }

    /// <summary>
    /// 点击购买升级宿舍.
    /// </summary>
    private void OnClickUpgrade(HouseItem item)
    {
        // Only an owned apartment can be at its maximum; an unowned one goes straight to the buy
        // panel, which then offers every room with a positive id.
        if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(item.ApartmentId))
        {
            DetailData ddata = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[item.ApartmentId];
            g_room mRoom = GameMgr.inst.g_room_k[ddata.apartmentId][ddata.roomId];
            // Is_MaxRoom 1 stops here with tip 2018, and the buy panel stays closed.
            if(mRoom.Is_MaxRoom == 1)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(2018);
                return;
            }
        }
        uiDormitoryBuy.gameObject.SetActive(true);
        uiDormitoryBuy.LoadBuyHouseInfo(item.ApartmentId);
    }

    /// <summary>
    /// 花盆跳转.
    /// </summary>
    /// <param name="apartmentId">宿舍房间ID.</param>
    public void FlowerPotEnter(int apartmentId)
    {
        // The list is rebuilt first so HouseItemDic holds the apartment before its upgrade panel
        // opens.
        LoadHouseItem();
        if (HouseItemDic.ContainsKey(apartmentId))
        {
            OnClickUpgrade(HouseItemDic[apartmentId]);
        }

        ///跳转花盆界面.
        PotBtn.onClick.AddListener(delegate
        {
            // Unlike ShowHouseInfo, this callback requests the pot list instead of calling
            // DormitoryEnter.
            UIWindowMgr.open<UI_Pot>(delegate (UI_Pot obj)
            {
                UIWindowMgr.close(this, false, true);
                NetSender.Instance.RequestFlowerpotList();
            });
        });
    }

    /// <summary>
    /// 打开help页面
    /// </summary>
    public void OpenHelp()
    {
        // No callback is given; 105 is passed on to the help window.
        UIWindowMgr.open<UI_Help>(null, 105);
    }
} 
