using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 单个花盆预设
/// </summary>
public class UI_Pot_FlowerPotPerfab : MonoBehaviour
{
    public Button PurchasedBtn;
    public Image PotBg;
    public Image NameBg;
    public UIText ApartmentName;
    public Image PotImage;
    public Image FlowerIcon;
    public GameObject FlowerObj;
    public TimeRefresh BloomTime;
    public UIText PickNum;  //剩余次数
    public Slider BloomSlider;
    public Button SpeedUpBtn;
    public Button PickBtn;
    public Button DelBtn;
    public Button PotCanBuy;
    public GameObject PotLocked;
    public UIText UnLock;
    public SpriteDatabase IconData;
    public SpriteDatabase DataBase;

    private UI_Pot.PotBaseData mPotData = null;
    public UI_Pot.PotBaseData PotData
    {
        get { return mPotData; }
    }
    private int mApartmentId = 1; 

	/// <summary>
	/// This draws one pot slot. A null potData means the apartment is not bought. A seedId of 0 or
	/// less means the pot is empty. After that, the state is decided by the picks left and then by
	/// growLeftTime.
	/// </summary>
	public void InitInfo(UI_Pot.PotBaseData potData, int apartmentId)
	{
        mPotData = potData;
        mApartmentId = apartmentId;
        Reset();

        if (potData != null)
        {
            // This assumes the apartment is in PlayerRoomsInfoDic whenever potData is non-null. A
            // missing key throws.
            int roomId = Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[apartmentId].roomId;
            g_room mRoom = GameMgr.inst.g_room_k[apartmentId][roomId];
            ApartmentName.text = Localization.findLocText("5015") + apartmentId;  //公寓
            NameBg.sprite = IconData.find("Name-" + mRoom.Room_Model);
            PotBg.sprite = IconData.find("BG-" + mRoom.Room_Model);
            PotImage.sprite = IconData.find("Pot-" + mRoom.Room_Model);

            //花盆上的花
            if (potData.seedId > 0)
            {
                DelBtn.gameObject.SetActive(true);
                g_room_flowerpot gFlowerpot = GameMgr.inst.g_room_flowerpot_k[potData.seedId];
                // A flower can be picked while nowPickCount is below Max_Pick_Count. Otherwise the
                // wilted icon is shown.
                if (gFlowerpot.Max_Pick_Count > potData.nowPickCount)  //可以采摘
                {
                    FlowerIcon.gameObject.SetActive(true);
                    if (potData.growLeftTime > 0)
                    {
                        PickBtn.gameObject.SetActive(false);
                        FlowerIcon.sprite = DataBase.find(gFlowerpot.Growth_Icon);
                        PickNum.text = (gFlowerpot.Max_Pick_Count - potData.nowPickCount).ToString();
                        //花蕾
                        BloomTime.setRefreshTimeLengthMilliseconds(potData.growLeftTime);
                        // The handler is added on every InitInfo call while the flower is growing,
                        // so it can be added more than once. The ReMainingTimer handler below
                        // nulls TimerAction when the timer ends.
                        BloomTime.TimerAction += (ts) =>
                        {
                            // ts is in milliseconds. Integer division turns it into whole minutes.
                            // The full duration is Grow_Time * 100 / FlowerSpeed, also in integer
                            // math. For example, Grow_Time 60 and FlowerSpeed 200 give 30 minutes,
                            // so with 15 minutes left the slider shows 0.5.
                            BloomSlider.value = 1f - (float)(ts / 1000 / 60) / (gFlowerpot.Grow_Time * 100 / mRoom.FlowerSpeed);
                            // The remaining time is written back into the shared pot data, so a
                            // later re-init starts from the current time.
                            mPotData.growLeftTime = (long)ts;
                        };
                        BloomTime.ReMainingTimer = () =>
                        {
                            // TimerAction is cleared before the re-init so the progress handler
                            // stops. The re-init then draws the bloomed state because growLeftTime
                            // is set to 0.
                            BloomTime.TimerAction = null;
                            mPotData.growLeftTime = 0;
                            InitInfo(mPotData, mApartmentId);
                        };
                        FlowerObj.SetActive(true);
                    }
                    else  //已经开了，可以采摘
                    {
                        FlowerObj.SetActive(false);
                        PickBtn.gameObject.SetActive(true);
                        FlowerIcon.sprite = DataBase.find(gFlowerpot.Blossom_Icon);
                    }
                }
                else   //不可采摘
                {
                    FlowerIcon.gameObject.SetActive(true);
                    FlowerIcon.sprite = DataBase.find(gFlowerpot.Wilt_Icon);
                    PickBtn.gameObject.SetActive(false);
                    FlowerObj.SetActive(false);
                }
            }
            else  //花盘为空
            {
                PickBtn.gameObject.SetActive(false);
                DelBtn.gameObject.SetActive(false);
                FlowerObj.SetActive(false);
                PotCanBuy.gameObject.SetActive(false);
                PotLocked.SetActive(false);
                FlowerIcon.gameObject.SetActive(false);
            }
            PurchasedBtn.gameObject.SetActive(true);
        }
        else   //未购买
        {
            // Apartment 101 is only shown as locked and never offers a purchase button, whatever
            // the player's level.
            if (apartmentId == 101) //对于公寓探花和玫瑰需要购买才能解锁
            {
                PurchasedBtn.gameObject.SetActive(false);
                PotLocked.SetActive(true);
                PotCanBuy.gameObject.SetActive(false);
                UnLock.text = Localization.findLocText("2045");//未解锁
                return;
            }

            // The unlock level is read from room 1 of the apartment.
            g_room mRoom = GameMgr.inst.g_room_k[apartmentId][1];
            if (mRoom.UnLockLevel > Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level)
            {
                PotLocked.SetActive(true);
                PotCanBuy.gameObject.SetActive(false);
                UnLock.text = mRoom.UnLockLevel + Localization.findLocText("10033");//需要
            }
            else
            {
                PotCanBuy.gameObject.SetActive(true);
                PotLocked.SetActive(false);
            }
            PurchasedBtn.gameObject.SetActive(false);
        }
	}

    /// <summary>
    /// 宿舍花盆界面事件
    /// </summary>
    public void OnClickPurchasedBtn()
    {
        if (mPotData == null)
        {
            return;
        }
        // If the pick button is showing, the flower is ready and the slot click does nothing. The
        // player has to use the pick button.
        if (PickBtn.gameObject.activeSelf)
        {
            return;
        }
        if (mPotData != null && mPotData.seedId > 0)
        {
            g_room_flowerpot gFlowerpot = GameMgr.inst.g_room_flowerpot_k[mPotData.seedId];
            if (gFlowerpot.Max_Pick_Count > mPotData.nowPickCount)
            {
                if (mPotData.growLeftTime > 0)
                {
                    SpeedUpBtn.gameObject.SetActive(true);
                    PickBtn.gameObject.SetActive(false);
                }
                else
                {
                    SpeedUpBtn.gameObject.SetActive(false);
                    PickBtn.gameObject.SetActive(true);
                }
            }
            else
            {
                // When no picks are left, clicking the slot offers to clear the pot.
                UIWindowMgr.showMessageBoxYN((isOk) =>
                {
                    if (isOk)
                    {
                        NetSender.Instance.RequestFlowerpotClear(mPotData.apartmentId);
                    }
                }, Localization.findLocText("5021"));
            }
        }
    }

    /// <summary>
    /// 采摘按钮
    /// </summary>
    public void OnClickPickBtn()
    {
        NetSender.Instance.RequestFlowerpotPick(PotData.apartmentId);
    }

    /// <summary>
    /// 采摘获得花（更新显示数据）
    /// </summary>
    /// <param name="res"></param>
    public void UpdatePickInfo(rennotia.GS2C_Flowerpot_Pick_Res res)
    {
        // The server sends the new grow and life times. The pick count is raised on the client
        // only, and then the slot is redrawn.
        mPotData.growLeftTime = res.growLeftTime;
        mPotData.lifeLeftTime = res.lifeLeftTime;
        mPotData.nowPickCount++;
        InitInfo(mPotData, mApartmentId);
    }

    /// <summary>
    /// 删除花
    /// </summary>
    public void onClickDelBtn()
    {
        if (mPotData != null && mPotData.seedId > 0)
        {
            UIWindowMgr.showMessageBoxYN((isOk) =>
            {
                if (isOk)
                {
                    NetSender.Instance.RequestFlowerpotClear(mPotData.apartmentId);
                }
            }, Localization.findLocText("5022"));
        }
    }

    /// <summary>
    /// 解锁花盘
    /// </summary>
    public void onClickPotCanBuy()
    {
        // This only acts on a slot that is not bought. It closes the pot window after opening the
        // apartment chooser for this apartment.
        if (mPotData == null)
        {
            UIWindowMgr.open<UI_DormitoryChoose>((UI_DormitoryChoose obj) =>
            {
                //屏蔽上个界面
                UI_Pot pot = UIWindowMgr.GetUIWindow<UI_Pot>();
                if (pot != null)
                {
                    UIWindowMgr.close(pot);
                }
                obj.FlowerPotEnter(mApartmentId);
            });
        }
    }

    /// <summary>
    /// 复位操作
    /// </summary>
    public void Reset()
    {
        SpeedUpBtn.gameObject.SetActive(false);
    }

    /// <summary>
    /// 更新状态
    /// </summary>
    /// <param name="potData"></param>
    public void UpdateFlowerPotRes(UI_Pot.PotBaseData potData)
    {
        InitInfo(potData, mApartmentId);
    }
}
