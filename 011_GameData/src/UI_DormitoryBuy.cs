/*
 * Lists the rooms of one apartment that rank above the player's current room, lets the player pick
 * one, and sends a purchase request once funds are checked. LoadBuyHouseInfo clears the grid and
 * creates one BuyHouseItem per room id greater than the owned room id, all joined to
 * HouseGridGroup. Switching on the first toggle fires its listener, which stores the item in
 * mCurrentSelectHoseItem and fills in the name, background and description. The buy button reads
 * that same field, so nothing is sent until some toggle is on. A positive money cost is checked
 * against Money and sent as pay type 1; otherwise the ingot cost is checked against Diamond and
 * sent as pay type 2.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 宿舍购买界面.
/// </summary>
public class UI_DormitoryBuy : MonoBehaviour
{
    /// <summary>
    /// 选择宿舍组.
    /// </summary>
    public ToggleGroup HouseGridGroup;
    /// <summary>
    /// 宿舍item.
    /// </summary>
    public BuyHouseItem BuyHouseItemPrefab;
    /// <summary>
    /// 宿舍介绍内容.
    /// </summary>
    public UIText HouseDesc;
    /// <summary>
    /// 宿舍名称底框.
    /// </summary>
    public Image HouseNameBg;
    /// <summary>
    /// 宿舍名称.
    /// </summary>
    public UIText HouseName;
    /// <summary>
    /// 返回.
    /// </summary>
    public Button BackBtn;
    /// <summary>
    /// 购买按钮.
    /// </summary>
    public Button BuyBtn;
    /// <summary>
    /// 回家按钮.
    /// </summary>
    public Button GoHomeBtn;
    /// <summary>
    /// 单个物体消息弹出.
    /// </summary>
    public MessageBoxOneIcon messageBox1;
    /// <summary>
    /// 单个物体消息弹出.
    /// </summary>
    public MessageBoxTwoIcon messageBox2;
    /// <summary>
    /// 获取宿舍类型图标.
    /// </summary>
    public SpriteDatabase HouseTypeDataBase;
    /// <summary>
    /// 当前选择宿舍.
    /// </summary>
    private BuyHouseItem mCurrentSelectHoseItem;

    /// <summary>
    /// 初始化.
    /// </summary>
    private void Awake()
    {
        // Back only hides the panel; the created items stay until the next LoadBuyHouseInfo call
        // clears them.
        BackBtn.onClick.AddListener(delegate
        {
            gameObject.SetActive(false);
        });
        BuyBtn.onClick.AddListener(delegate
        {
            // Still null after LoadBuyHouseInfo when no room ranks above the current one, because
            // no toggle is then switched on.
            if (mCurrentSelectHoseItem == null)
            {
                return;
            }
            // Money takes priority: a room costing 500 money and 20 ingots is checked only against
            // Money, and Cost_Ingot counts only when Cost_Money is zero or below.
            if (mCurrentSelectHoseItem.Room.Cost_Money > 0)
            {
                if (mCurrentSelectHoseItem.Room.Cost_Money > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money)
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1010);
                    return;
                }
            }
            else if (mCurrentSelectHoseItem.Room.Cost_Ingot > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1011);
                return;
            }
            // The last argument repeats the currency choice above, 1 for money and 2 for ingots;
            // no local balance is deducted here.
            NetSender.Instance.BuyHouseReq(mCurrentSelectHoseItem.Room.Apartment_ID, mCurrentSelectHoseItem.Room.Room_ID, mCurrentSelectHoseItem.Room.Cost_Money > 0 ? 1 : 2);
        });
    }

    /// <summary>
    /// 加载可以购买的宿舍信息.
    /// </summary>
    /// <param name="apartmentId">宿舍ID.</param>
    public void LoadBuyHouseInfo(int apartmentId)
    {
        // g_room_k is keyed by apartment id, then room id; the indexer throws KeyNotFoundException
        // when the apartment has no room table.
        Dictionary<int, g_room> roomDic = GameMgr.inst.g_room_k[apartmentId];
        // With no record for this apartment the owned room id stays 0, so every room with a
        // positive id is offered.
        int currentRoomId = 0;
        if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(apartmentId))
        {
            DetailData ddata = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[apartmentId];
            currentRoomId = ddata.roomId;
        }
        bool isFirst = true;
        // Cleared before rebuilding so the buy button cannot act on an item left over from another
        // apartment.
        mCurrentSelectHoseItem = null;
        HelpUtil.DelListInfo(HouseGridGroup.transform);
        foreach (int roomId in roomDic.Keys)
        {
            // Example: owning room 102 with keys 101, 102, 103 and 104 lists only 103 and 104, in
            // dictionary enumeration order.
            if(currentRoomId < roomId)
            {
                g_room mRoom = roomDic[roomId];
                BuyHouseItem item = LoadHouseItem(mRoom);
                if (isFirst)
                {
                    // This fires the listener added in LoadHouseItem, so the first listed room
                    // becomes the selection and fills the text fields.
                    item.SelectToggle.isOn = true;
                    isFirst = false;
                }
            }
        }
    }

    /// <summary>
    /// 加载购买宿舍Item.
    /// </summary>
    /// <param name="gRoom">宿舍配置数据.</param>
    private BuyHouseItem LoadHouseItem(g_room gRoom)
    {
        BuyHouseItem item = Instantiate(BuyHouseItemPrefab);
        item.transform.SetParent(HouseGridGroup.transform, false);
        // Joining the group keeps only one room toggle on at a time.
        item.SelectToggle.group = HouseGridGroup;
        item.InitDate(gRoom);
        item.SelectToggle.onValueChanged.AddListener((arg0) =>
        {
            // The off event from the previously selected item is ignored, so switching rooms never
            // clears the selection.
            if (arg0)
            {
                mCurrentSelectHoseItem = item;
                UpdateHouseDecInfo();
            }
        });
        return item;
    }

    /// <summary>
    /// 更新房间信息.
    /// </summary>
    private void UpdateHouseDecInfo()
    {
        // The sprite name is "Name-" plus the room model, e.g. model 3 looks up "Name-3".
        HouseNameBg.sprite = HouseTypeDataBase.find("Name-"+ mCurrentSelectHoseItem.Room.Room_Model);
        HouseName.text = mCurrentSelectHoseItem.Room.Room_Name;
        HouseDesc.text = mCurrentSelectHoseItem.Room.Room_Des;
    }
} 
