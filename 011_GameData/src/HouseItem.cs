/*
 * Shows one apartment slot in the apartment list, in one of four states: owned, special offer
 * (apartment 101), locked by level, or buyable. Static room rows come from GameMgr.inst.g_room_k,
 * indexed first by apartment id and then by room id, and ownership comes from the player's
 * PlayerRoomsInfoDic. initHouseItem must run first because it stores ApartmentId, which
 * UpdateApartmentGirlInfo reads later. After a purchase, BuyUpdateItem switches the item to the
 * owned look and then calls UpdateApartmentGirlInfo to refresh the resident and the marker icons.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;

/// <summary>
/// 公寓Item
/// </summary>
public class HouseItem : MonoBehaviour
{
    /// <summary>
    /// 购买后
    /// </summary>
    public Image Purchased;
    /// <summary>
    /// 房屋名字
    /// </summary>
    public UIText TextHouseName;
    /// <summary>
    /// 房屋形象
    /// </summary>
    public Image ImageHouse;
    /// <summary>
    /// 任务标识
    /// </summary>
    public GameObject TaskIdentification;
    /// <summary>
    /// 互动标识
    /// </summary>
    public GameObject InteractionIdentification;
    /// <summary>
    /// 女孩姓名
    /// </summary> 
    public UIText TextGirlName;
    public Toggle ChoiceTog;
    /// <summary>
    /// 房屋可购买
    /// </summary>
    public Button HouseCanBuy;
    /// <summary>
    /// 房屋锁定
    /// </summary>
    public GameObject HouseLocked;
    /// <summary>
    /// 房屋解锁文字
    /// </summary>
    public UIText UnLockText;
    /// <summary>
    /// 头像根节点
    /// </summary>
    public GameObject HeadObj;
    /// <summary>
    /// 头像
    /// </summary>
    public Image headImage;
    //房间图片库
    public SpriteDatabase HouseDataBase;
    public GameObject SpecialObj;
    public Button buyBtn;
    public UIText specialSpent;
    /// <summary>
    /// Only initHouseItem sets this. Until then it is 0, and UpdateApartmentGirlInfo would look up
    /// apartment 0.
    /// </summary>
    public int ApartmentId { private set; get; }
    /// <summary>
    /// The room row now on display: the player's room when the apartment is owned, or room 1 in the
    /// locked and buyable cases. The apartment 101 offer path does not assign it.
    /// </summary>
    private g_room gRoom;
    public g_room Room { get { return gRoom; } }

    /// <summary>
    /// 初始化房屋Item
    /// </summary>
    /// <param name="apartmentId">公寓ID</param>
    public void initHouseItem(int apartmentId)
    {
        ApartmentId = apartmentId;
        // The inner dictionary maps room id to row. Indexing it with a room id it lacks throws
        // KeyNotFoundException.
        Dictionary<int, g_room> listApartment = GameMgr.inst.g_room_k[apartmentId];
        // The apartment is owned, so the purchased look is shown and both the buy button and the
        // lock are hidden.
        if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(apartmentId))
        {
            this.Purchased.gameObject.SetActive(true);
            this.HouseCanBuy.gameObject.SetActive(false);
            this.HouseLocked.SetActive(false);
            DetailData detailData = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[apartmentId];
            // The displayed row is the room the player actually holds in this apartment, not room
            // 1.
            gRoom = listApartment[detailData.roomId];
            //初始化房屋形象
            this.ImageHouse.sprite = HouseDataBase.find(gRoom.Room_Model);
            // A girlId above 0 means a girl lives here. Zero or a negative value is shown as empty
            // with text 2020, and both markers and the avatar are hidden.
            if (detailData.girlId > 0)
            {
                //初始化女孩名字
                GirlData gData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(detailData.girlId);
                // The girl's name is followed by the localized suffix 2043.
                TextGirlName.text = gData.BasicData.Name + Localization.findLocText("2043");
                //初始化头像
                if (HeadObj != null)
                {
                    HeadObj.SetActive(true);
                    headImage.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(gData.BasicData.Icon);
                }

                // The task marker takes priority: a non-empty acceptable-task list for the girl's
                // LogicID hides the interaction marker. Otherwise the interaction marker follows
                // the bool stored for this apartment id, and with no entry both markers stay
                // hidden.
                if (Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(gData.BasicData.LogicID) && Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[gData.BasicData.LogicID].Count > 0)
                {
                    TaskIdentification.SetActive(true);
                    InteractionIdentification.SetActive(false);
                }
                else if (Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsKey(apartmentId))
                {
                    TaskIdentification.SetActive(false);
                    InteractionIdentification.SetActive(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic[apartmentId]);
                }
                else
                {
                    TaskIdentification.SetActive(false);
                    InteractionIdentification.SetActive(false);
                }
            }
            else
            {
                TaskIdentification.SetActive(false);
                InteractionIdentification.SetActive(false);
                TextGirlName.text = Localization.findLocText("2020");
                if (HeadObj != null)
                {
                    HeadObj.SetActive(false);
                }
            }

            // The background sprite name is "BG-" plus the model name, so a model named X looks up
            // "BG-X".
            Purchased.sprite = HouseDataBase.find("BG-" + gRoom.Room_Model);
            // The room id picks the name colour: 1 green, 2 blue, 3 purple, 4 red-brown. For
            // example, roomId 2 wraps the localized name in <color=#529ED6>. Any other id leaves
            // the name text unchanged.
            switch (detailData.roomId)
            {
                case 1:
                    this.TextHouseName.text = "<color=#4AB65A>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                    break;
                case 2:
                    this.TextHouseName.text = "<color=#529ED6>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                    break;
                case 3:
                    this.TextHouseName.text = "<color=#B54BA5>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                    break;
                case 4:
                    this.TextHouseName.text = "<color=#B55B4A>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                    break;
                default:
                    break;
            }
        }
        else
        {
            // An unowned apartment 101 shows a special offer that buys room 4 directly with
            // ingots, skipping the level check used by the other apartments.
            int aptId = 101;
            int roomId = 4;
            if (apartmentId == aptId)
            {
                SpecialObj.SetActive(true);
                var roomSpecial = GameMgr.inst.g_room_k[apartmentId][4];
                specialSpent.text = roomSpecial.Cost_Ingot.ToString();
                // The ingot cost fills the {0} slot of localized text 2048, which becomes the body
                // of the confirmation box.
                string desc = string.Format(Localization.findLocText("2048"), roomSpecial.Cost_Ingot);
                buyBtn.onClick.AddListener(() =>
                {
                    // The purchase is checked only after the player presses yes in the yes/no box;
                    // pressing no does nothing.
                    UIWindowMgr.showMessageBoxYN((obj) =>
                    {
                        if (obj)
                        {
                            // The purchase is refused only when the cost is greater than the
                            // Diamond balance, so an exact balance is enough. A refusal shows tip
                            // 1011 and sends no request.
                            if (roomSpecial.Cost_Ingot > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond)
                            {
                                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1011);
                            }
                            else
                            {
                                // This only sends the buy request for room 4. The item itself is
                                // not changed here.
                                NetSender.Instance.BuyHouseReq(apartmentId, roomId, BI_HousePurchaseType._PURCHASETYPEINGOT_);
                            }
                          
                        }
                    }, desc, string.Empty, string.Empty);
                });

            }
            else
            {
                Purchased.gameObject.SetActive(false);
                // An unowned apartment is described by room 1, whose UnLockLevel gates purchase.
                gRoom = listApartment[1];
                // For example, with UnLockLevel 10 a level 9 player sees the lock with "10" plus
                // text 10033, and a level 10 player sees the buy button.
                if (gRoom.UnLockLevel > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level)
                {
                    HouseCanBuy.gameObject.SetActive(false);
                    HouseLocked.SetActive(true);
                    UnLockText.text = gRoom.UnLockLevel + Localization.findLocText("10033");
                }
                else
                {
                    HouseLocked.SetActive(false);
                    HouseCanBuy.gameObject.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// 更新房间内女孩信息
    /// </summary>
    public void UpdateApartmentGirlInfo()
    {
        // Unowned apartments have no resident, so nothing is refreshed.
        if (!Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(ApartmentId))
        {
            return;
        }
        DetailData detailData = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[ApartmentId];
        // This repeats the resident and marker logic of initHouseItem, using the stored
        // ApartmentId.
        if (detailData.girlId > 0)
        {
            //初始化女孩名字
            GirlData gData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(detailData.girlId);
            TextGirlName.text = gData.BasicData.Name + Localization.findLocText("2043");
            //初始化头像
            if (HeadObj != null)
            {
                HeadObj.SetActive(true);
                headImage.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(gData.BasicData.Icon);
            }

            if (Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(gData.BasicData.LogicID) && Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[gData.BasicData.LogicID].Count > 0)
            {
                TaskIdentification.SetActive(true);
                InteractionIdentification.SetActive(false);
            }
            else if (Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic.ContainsKey(ApartmentId))
            {
                TaskIdentification.SetActive(false);
                InteractionIdentification.SetActive(Singleton<Globals>.Instance.mPlayerRoomManger.InteractionInfoDic[ApartmentId]);
            }
            else
            {
                TaskIdentification.SetActive(false);
                InteractionIdentification.SetActive(false);
            }
        }
        else
        {
            TaskIdentification.SetActive(false);
            InteractionIdentification.SetActive(false);
            if (HeadObj != null)
            {
                HeadObj.SetActive(false);
            }
            TextGirlName.text = Localization.findLocText("2020");
        }
    }

    /// <summary>
    /// Switches the item to the owned look for the given room, hiding the special offer, buy button
    /// and lock. It does this even before PlayerRoomsInfoDic contains the apartment.
    /// </summary>
    public void BuyUpdateItem(int apartmentId, int roomId)
    {
        SpecialObj.SetActive(false);
        Purchased.gameObject.SetActive(true);
        HouseCanBuy.gameObject.SetActive(false);
        HouseLocked.SetActive(false);
        Dictionary<int, g_room> listApartment = GameMgr.inst.g_room_k[apartmentId];
        gRoom = listApartment[roomId];
        this.ImageHouse.sprite = HouseDataBase.find(gRoom.Room_Model);
        Purchased.sprite = HouseDataBase.find("BG-" + gRoom.Room_Model);
        switch (roomId)
        {
            case 1:
                this.TextHouseName.text = "<color=#4AB65A>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                break;
            case 2:
                this.TextHouseName.text = "<color=#529ED6>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                break;
            case 3:
                this.TextHouseName.text = "<color=#B54BA5>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                break;
            case 4:
                this.TextHouseName.text = "<color=#B55B4A>" + Localization.findLocText(gRoom.Room_Name) + "</color>";
                break;
            default:
                break;
        }

        // Resident details are filled only if the player's room data already lists this apartment.
        if (Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic.ContainsKey(apartmentId))
        {
            DetailData detailData = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[apartmentId];
            if (detailData.girlId > 0)
            {
                //初始化女孩名字
                GirlData gData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(detailData.girlId);
                TextGirlName.text = gData.BasicData.Name + Localization.findLocText("2043");
                //初始化头像
                if (HeadObj != null)
                {
                    HeadObj.SetActive(true);
                    headImage.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(gData.BasicData.Icon);
                }
            }
            else
            {
                if (HeadObj != null)
                {
                    HeadObj.SetActive(false);
                }
                TextGirlName.text = Localization.findLocText("2020");
            }
        }
        // Both markers are cleared first, and UpdateApartmentGirlInfo then recomputes them. If the
        // apartment is still not listed, that call returns early and the markers stay hidden.
        TaskIdentification.SetActive(false);
        InteractionIdentification.SetActive(false);

        UpdateApartmentGirlInfo();
    }
}
