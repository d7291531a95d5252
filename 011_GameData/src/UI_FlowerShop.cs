/*
 * Drives the flower shop screen from server responses. InitFlowerShopInfo stores the shop rank,
 * the experience, both order lists and the chosen companions, then rebuilds the companion slots,
 * the order list, the grade bar and the daily countdown. Later responses (RefreshOrderInfo,
 * UpdateInvitationInfo, CompleteOrderInfo, GetDailyRewardRes) patch that cached state and redraw
 * only the parts they affect. LoadFlowerShopInfo records which list is on screen in
 * mCurrentFlowerShopInfo, and the refresh button and companion updates read it back. Companion
 * totals feed the reward ratios given to each order row, and mShopRank decides how many companion
 * slots are unlocked.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using rennotia;

public class UI_FlowerShop : MonoBehaviour {
    public GameObject WealthGroup;

    //header
    public Button RefreshBtn;       //刷新供求小按钮
    public Button GoHomeBtn;        //返回小按钮
    public UIText GradeText;        //等级文本
    public Slider ExpSlider;        //经验条
    public Text ExpText;            //经验文本
    public UIText ReceiveNum;       //每日可领花店徽章标签数量
    public Button ReceiveBtn;       //领取每日奖励按钮
    public Image ReceiveBtnImage;   //领取每日奖励按钮Image

    //visitor
    public UIText InvitationNum;    //陪同人员数量
    public UIText KnowNum;          //花店徽章标签数量
    public UIText CharmNum;         //魅力值数量
    public Transform GirlUIGrid;    //陪同人员UIGrid
    public GameObject GirlInvitationItem;   //陪同人员提示
    public OrderInvitationInfo InvitationObj;   //选择陪同人员对象  

    //arrival
    public Transform OrderUIGrid;
    public OrderFlowerInfo OrderItemPrefab;
    public GameObject AllCompletedObj;
    public TimeRefresh CountDownTime;

    //complete
    public GameObject CompleteOrder;                //完成订单界面
    public VerticalLayoutGroup RewardInfo;
    public GameObject RewardMoneyObj;               //gold 或 diamond
    public Image RewardMoneyIcon;                   //gold 或 diamond
    public UIText RewardMoneyNum;
    public GameObject GuKeObj;                      //花店标签
    public UIText GuKeNum;
    public GameObject LivenessObj;                  //员工活跃度
    public UIText LivenessNum;
    public GameObject CompanyMoneyObj;              //个人点数 - 个人经验
    public UIText CompanyMoneyNum;
    public GameObject StaffExpObj;                  //员工 - 经验
    public UIText StaffExpNum;
    public Button CompleteCloseBtn;                 //关闭按钮

    //level up info
    public GameObject UpgradeInfo;                  //升级界面
    public UIText OldLevel;                         //之前等级
    public UIText NewLevel;                         //新等级
    public UIText UpgradeOldRecevieNum;             //之前到额订单数
    public UIText UpgradeNewRecevieNum;             //新到达订单数
    public Button UpgradeCloseBtn;                  //关闭按钮

    /// <summary>
    /// Whether today's daily reward has already been claimed; it is set from the server on init and
    /// by GetDailyRewardRes, greys the claim button, and makes the button show a tip instead of
    /// sending a request.
    /// </summary>
    private bool mIsGetReward = false;
    private Flower_Shop_Info mOrdinaryFlowerShopInfo;
    private Flower_Shop_Info mCompanyFlowerShopInfo;
    /// <summary>
    /// Stays -1 until InitFlowerShopInfo runs; it is used as a key into the shop experience table,
    /// so the companion slots can only be built after init has set a real rank.
    /// </summary>
    private int mShopRank = -1;
    private int mShopTotalExp = -1;
    /// <summary>
    /// Orders by orderStatus, then by orderSlot, comparing the numbers as zero-padded text: slot 2
    /// becomes "02", so it sorts before slot 10 ("10") within the same status.
    /// </summary>
    private int SortByStatus(Shop_Order_Info a, Shop_Order_Info b)
    {
        int result = string.Compare(a.orderStatus.ToString("00"), b.orderStatus.ToString("00"));
        if(result == 0)
        {
            result = string.Compare(a.orderSlot.ToString("00"), b.orderSlot.ToString("00"));
        }
        return result;
    }
    /// <summary>
    /// Remembers which order list is on screen (OrderType 1 for personal, 2 for company, as set by
    /// LoadFlowerShopInfo) and its data; the refresh button reads both to check the price and send
    /// the refresh.
    /// </summary>
    private FlowerShopInfoSturct mCurrentFlowerShopInfo = new FlowerShopInfoSturct();
    private List<Int64> InvitationGirlList = new List<Int64>();
    void Awake()
    {
        GoHomeBtn.onClick.AddListener(delegate
        {
            UIWindowMgr.close(this, false, true);
        });
        CompleteCloseBtn.onClick.AddListener(delegate
        {
            CompleteOrder.SetActive(false);
        });

        RefreshBtn.onClick.AddListener(delegate
        {
            // Checks the refresh cost against the player's diamonds before asking; when the cost
            // is higher, only a tip is shown and nothing is sent.
            if(mCurrentFlowerShopInfo.FlowerShopInfo.refreshSpend > Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(1011);
                return;
            }
            // The request is sent only when the player confirms, and only for the list type
            // currently shown; the cost is formatted into the prompt.
            UIWindowMgr.showMessageBoxYN(delegate(bool obj)
            {
                if(obj)
                {
                    NetSender.Instance.RequestFlowerRefreshOrderReq(mCurrentFlowerShopInfo.OrderType);
                }
            }, string.Format(Localization.findLocText("4062"), mCurrentFlowerShopInfo.FlowerShopInfo.refreshSpend), string.Empty, string.Empty);
        });

        ReceiveBtn.onClick.AddListener(delegate
        {
            // Once the reward is claimed, the button only shows a tip and sends no request.
            if(mIsGetReward)
            {
                UIWindowMgr.showTips("4061", true);
            }
            else
            {
                NetSender.Instance.RequestFlowerShopGetRewardReq();
            }
        });

        UpgradeCloseBtn.onClick.AddListener(delegate
        {
            UpgradeInfo.SetActive(false);
        });

        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(this.transform);
    }

    #region Action
    public void OnOpen()
    {
        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_FlowerShop");
    }

    //获取每日总收益点数
    public void GetDailyRewardRes(int rewardNum)
    {
        // The flag is set first because it is passed to the grey call; the matching push notice is
        // removed as well.
        mIsGetReward = true;

        UITools.SetImageGreyYN(ReceiveBtnImage, mIsGetReward);
        Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.FLOWER_SHOP_REWARD);
        UIWindowMgr.showTips(Localization.findLocText("4059") + rewardNum.ToString(), false);
    }

    public void InitFlowerShopInfo(GS2C_Flower_Shop_Info_Res res)
    {
        // Caches everything the later responses build on; rank and total exp are also kept so
        // CompleteOrderInfo can compare against them.
        mShopRank = res.shopRank;
        mShopTotalExp = res.totalExp;
        this.mIsGetReward = res.IsGetReward;
        this.mOrdinaryFlowerShopInfo = res.ordinaryInfo;
        // Each list is sorted only when it exists and holds more than one order; a null company
        // list is allowed here and is checked later by OnClickCompanyBtn.
        if(mOrdinaryFlowerShopInfo != null && mOrdinaryFlowerShopInfo.orderInfo.Count > 1)
        {
            mOrdinaryFlowerShopInfo.orderInfo.Sort(SortByStatus);
        }
        this.mCompanyFlowerShopInfo = res.companyInfo;
        if (mCompanyFlowerShopInfo != null && mCompanyFlowerShopInfo.orderInfo.Count > 1)
        {
            mCompanyFlowerShopInfo.orderInfo.Sort(SortByStatus);
        }
        this.InvitationGirlList = res.invitationGirl;

        UITools.SetImageGreyYN(ReceiveBtnImage, this.mIsGetReward);
        // LoadInvitationInfo runs after mShopRank and InvitationGirlList are set, since it reads
        // both; LoadFlowerShopInfo is called without a type, so init always shows the personal
        // list.
        LoadInvitationInfo();
        LoadFlowerShopInfo();
        UpdateGradeInfo(res.totalExp);

        UpdateCountDownTime();
    }

    private void LoadInvitationInfo()
    {
        // Rebuilds the companion row from scratch: old cells are cleared, one cell is made per
        // entry in the slot table, and the chosen companions' contact and charm are summed into
        // the two totals shown below.
        int contactTotalAttr = 0;
        int charTotalAttr = 0;
        HelpUtil.DelListInfo(GirlUIGrid);
        for (int i = 0; i < GameMgr.inst.g_flower_invitation_slot_k.Count; i++)
        {
            GameObject GirlInvitationItemObj = GameObject.Instantiate(GirlInvitationItem) as GameObject;
            GirlInvitationItemObj.transform.SetParent(GirlUIGrid, false);
            GirlInvitationItemObj.SetActive(true);

            Button invitationButton = GirlInvitationItemObj.transform.Find("InvitationBtn").GetComponent<Button>();
            UIText lockText = GirlInvitationItemObj.transform.Find("Lock").GetComponent<UIText>();
            GameObject girlImage = GirlInvitationItemObj.transform.Find("Image").gameObject;
            Image girlHead = girlImage.transform.Find("Icon").GetComponent<Image>();
            GameObject girlAddObj = GirlInvitationItemObj.transform.Find("AddObj").gameObject;
            // Slot keys start at 1, so cell i uses key i + 1; a cell whose key is absent is left
            // as the prefab made it.
            if (GameMgr.inst.g_flower_invitation_slot_k.ContainsKey(i + 1))
            {
                // A slot is open when the current rank's Invitation_Num is greater than its index
                // from 0: with Invitation_Num 2, cells 0 and 1 are open and cell 2 shows its lock
                // text.
                if (GameMgr.inst.g_flower_shop_exp_k[mShopRank].Invitation_Num > i)
                {
                    // An open slot shows a head only if a companion is chosen at that position; a
                    // chosen id with no girl data still shows the image but adds nothing to the
                    // totals.
                    if (InvitationGirlList.Count > i)
                    {
                        GirlData girlInfo = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(InvitationGirlList[i]);
                        if (girlInfo != null)
                        {
                            girlHead.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(girlInfo.BasicData.Icon);
                            contactTotalAttr += girlInfo.PropertyData.Contact;
                            charTotalAttr += girlInfo.PropertyData.Charm;
                        }
                        girlImage.SetActive(true);
                    }
                    else
                    {
                        girlImage.SetActive(false);
                        lockText.gameObject.SetActive(false);
                    }
                    // Every open slot, empty or filled, opens the companion picker.
                    invitationButton.onClick.AddListener(delegate
                    {
                        ShowInvitationObj();
                    });
                }
                else
                {
                    // Locked slots hide the picture, the add icon and the button, and show the
                    // slot's unlock text instead.
                    g_flower_invitation_slot item = GameMgr.inst.g_flower_invitation_slot_k[i + 1];
                    girlImage.SetActive(false);
                    lockText.gameObject.SetActive(true);
                    lockText.text = Localization.findLocText(item.openTips);
                    girlAddObj.SetActive(false);
                    invitationButton.gameObject.SetActive(false);
                }
            }
        }
        // Shows the chosen companions over the total number of slots, locked ones included; e.g. 1
        // chosen of 3 slots gives 1/3 after the label text.
        InvitationNum.text = Localization.findLocText("34005") + InvitationGirlList.Count + "/" + GameMgr.inst.g_flower_invitation_slot_k.Count;
        KnowNum.text = contactTotalAttr.ToString();
        CharmNum.text = charTotalAttr.ToString();
    }

    private void LoadFlowerShopInfo(GameEnumManager.OrderTypeEnum type= GameEnumManager.OrderTypeEnum.PersonalOrder)
    {
        // Rebuilds the order list for one type: companion totals become charm and popularity
        // ratios, each order not yet completed gets a row, and the shown type is recorded for
        // later refreshes and reloads.
        float charmRatio = 0f;
        float popularityRatio = 0f;
        // With no companions both ratios stay 0 and no reward row is looked up.
        if (InvitationGirlList.Count > 0)
        {
            g_flower_shop_reward flowerReward = getFlowerShopReward();
            int contactTotalAttr = 0;
            int charmTotalAttr = 0;
            foreach (Int64 girlID in InvitationGirlList)
            {
                GirlData girlInfo = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(girlID);
                if(girlInfo != null)
                {
                    contactTotalAttr += girlInfo.PropertyData.Contact;
                    charmTotalAttr += girlInfo.PropertyData.Charm;
                }
            }

            charmRatio = getFlowerShopRewardCharmRatio(flowerReward, charmTotalAttr);
            popularityRatio = getFlowerShopRewardPopularityRatio(flowerReward, contactTotalAttr);
        }


        bool allComplete = true;
        HelpUtil.DelListInfo(OrderUIGrid);
        if (type == GameEnumManager.OrderTypeEnum.PersonalOrder)
        {
            foreach (Shop_Order_Info item in mOrdinaryFlowerShopInfo.orderInfo)
            {
                // Status 1 is what CompleteOrderInfo writes for a finished order, so finished
                // orders get no row.
                if (item.orderStatus == 1)
                {
                    continue;
                }
                OrderFlowerInfo info = GameObject.Instantiate(OrderItemPrefab);
                info.transform.SetParent(OrderUIGrid, false);
                info.gameObject.SetActive(true);
                info.InitInfo(item, type, charmRatio, popularityRatio);
                allComplete = false;
            }

            // Stores the type and data of the list now shown; the refresh button and
            // UpdateInvitationInfo use them.
            mCurrentFlowerShopInfo.OrderType = 1;
            mCurrentFlowerShopInfo.FlowerShopInfo = mOrdinaryFlowerShopInfo;
        }
        else if (type == GameEnumManager.OrderTypeEnum.CompanyOrder)
        {
            foreach (Shop_Order_Info item in mCompanyFlowerShopInfo.orderInfo)
            {
                if(item.orderStatus == 1)
                {
                    continue;
                }
                OrderFlowerInfo info = GameObject.Instantiate(OrderItemPrefab);
                info.transform.SetParent(OrderUIGrid, false);
                info.gameObject.SetActive(true);
                info.InitInfo(item, type, charmRatio, popularityRatio);
                allComplete = false;
            }

            mCurrentFlowerShopInfo.OrderType = 2;
            mCurrentFlowerShopInfo.FlowerShopInfo = mCompanyFlowerShopInfo;
        }
        // allComplete stays true only when no row was made, which includes an empty list and a
        // type that matches neither branch.
        AllCompletedObj.SetActive(allComplete);
    }

    //计算花店奖励魅力比例
    private float getFlowerShopRewardCharmRatio(g_flower_shop_reward v, int charmTotalAttr)
    {
        // Returns 0 when no reward row fits the player's level; otherwise it is the charm total
        // over Girl_Charm, times Charm_Ratio, rounded to two decimals and held between 0.05 and 1.
        float ratio = 0f;
        if (v != null)
        {
            // Example: charm 300, Girl_Charm 1000 and Charm_Ratio 0.5 give 0.3 × 0.5 = 0.15; charm
            // 4 gives 0.002, which rounds to 0 and is then raised to the 0.05 floor.
            ratio = (Mathf.Round(((charmTotalAttr * 1f) / v.Girl_Charm) * v.Charm_Ratio * 100) / 100f);
            if (ratio < 0.05f) { ratio = 0.05f; }
            else if (ratio > 1) { ratio = 1; }
        }
        return ratio;
    }

    //计算花店奖励人际关系比例
    private float getFlowerShopRewardPopularityRatio(g_flower_shop_reward v, int contactTotalAttr)
    {
        float ratio = 0f;
        if (v != null)
        {
            // Same rule as the charm ratio, using the contact total, Girl_Popularity and
            // Popularity_Ratio: contact 1600, Girl_Popularity 1000 and Popularity_Ratio 0.8 give
            // 1.28, which is capped at 1.
            ratio = (Mathf.Round(((contactTotalAttr * 1f) / v.Girl_Popularity) * v.Popularity_Ratio * 100) / 100f);
            if (ratio < 0.05f) { ratio = 0.05f; }
            else if (ratio > 1) { ratio = 1; }
        }
        return ratio;
    }

    //获取符合玩家相应等级的奖励
    private g_flower_shop_reward getFlowerShopReward()
    {
        // Takes the first reward row, in the dictionary's enumeration order, whose level range
        // includes the player's level, with both ends inclusive; returns null when none fits.
        g_flower_shop_reward flowerReward = null;
        int playerLevel = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        foreach (g_flower_shop_reward item in GameMgr.inst.g_flower_shop_reward_k.Values)
        {
            if (item.MinLevel <= playerLevel && playerLevel <= item.MaxLevel)
            {
                flowerReward = item; break;
            }
        }
        return flowerReward;
    }

    private void ShowInvitationObj()
    {
        // Opens the picker with the current rank and the chosen list; UpdateInvitationInfo closes
        // it again through OnClickInvitationBackBtn.
        InvitationObj.gameObject.SetActive(true);
        InvitationObj.ShowOrderInvitationInfo(mShopRank, InvitationGirlList);
    }
    public void OnClickInvitationBackBtn()
    {
        InvitationObj.gameObject.SetActive(false);
    }
    public void OnClickPersonalBtn()
    {
        LoadFlowerShopInfo(GameEnumManager.OrderTypeEnum.PersonalOrder);
    }
    public void OnClickCompanyBtn()
    {
        // The company list opens only when it exists and has at least one order; otherwise a tip
        // is shown and the current list stays on screen.
        if(mCompanyFlowerShopInfo == null || mCompanyFlowerShopInfo.orderInfo.Count <1)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(26729);
            return;
        }
        LoadFlowerShopInfo(GameEnumManager.OrderTypeEnum.CompanyOrder);
    }

    public void RefreshOrderInfo(GS2C_Flower_Refresh_Order_Res res)
    {
        // refreshType decides which cached list is replaced, sorted and shown; any other value
        // changes nothing.
        if(res.refreshType == 1)
        {
            mOrdinaryFlowerShopInfo = res.orderInfo;
            mOrdinaryFlowerShopInfo.orderInfo.Sort(SortByStatus);
            LoadFlowerShopInfo(GameEnumManager.OrderTypeEnum.PersonalOrder);
        }
        else if (res.refreshType == 2)
        {
            mCompanyFlowerShopInfo = res.orderInfo;
            mCompanyFlowerShopInfo.orderInfo.Sort(SortByStatus);
            LoadFlowerShopInfo(GameEnumManager.OrderTypeEnum.CompanyOrder);
        }
    }

    private void UpdateGradeInfo(int totalExp)
    {
        // Finds the grade reached by totalExp by scanning the exp table keys in enumeration order,
        // which must run by rising Exp, then fills the grade text, the exp bar and the daily
        // reward amount.
        int gradLvIndex = 0;
        List<int> listKeys = new List<int>(GameMgr.inst.g_flower_shop_exp_k.Keys);
        //等级2 - 无限
        for (int i = 1; i < listKeys.Count; i++)
        {
            // The last row counts as reached once its Exp is met; otherwise the answer is the row
            // before the first row whose Exp is above totalExp. With Exp 0, 100 and 300 and
            // totalExp 150, i = 2 matches and gives index 1; if nothing matches, index 0 stays.
            if(i == (listKeys.Count - 1) && GameMgr.inst.g_flower_shop_exp_k[listKeys[i]].Exp <= totalExp)
            {
                gradLvIndex = i; break;
            }

            if (GameMgr.inst.g_flower_shop_exp_k[listKeys[i]].Exp > totalExp && GameMgr.inst.g_flower_shop_exp_k[listKeys[i-1]].Exp <= totalExp)
            {
                gradLvIndex = i - 1; break;
            }
        }
        g_flower_shop_exp gradeInfo = GameMgr.inst.g_flower_shop_exp_k[listKeys[gradLvIndex]];
        GradeText.text = gradeInfo.Flower_Shop_Rank.ToString();

        // At the top grade the bar is full and the text shows totalExp over that grade's own Exp.
        if(gradLvIndex == (listKeys.Count - 1))
        {
            ExpSlider.value = 1f;
            ExpText.text = totalExp.ToString() + " /" + gradeInfo.Exp.ToString();
        }
        else
        {
            g_flower_shop_exp nextInfo = GameMgr.inst.g_flower_shop_exp_k[listKeys[gradLvIndex + 1]];
            // The bar shows total exp over the next grade's threshold, not progress within the
            // grade: 150 over 300 gives 0.5.
            ExpSlider.value = (float)totalExp / (float)nextInfo.Exp;
            ExpText.text = totalExp.ToString() + " /" + nextInfo.Exp.ToString();
        }

        // Daily_Reward is comma-separated, with a type first (1 gold, 2 diamond, per the comments)
        // and the amount second; both types show the amount the same way, and any other type
        // leaves ReceiveNum unchanged.
        string[] rewardArr = gradeInfo.Daily_Reward.Split(',');
        if (StrParser.ParseDecInt(rewardArr[0], 1) == 1)
        {
            //gold
            ReceiveNum.text = rewardArr[1];
        }
        else if (StrParser.ParseDecInt(rewardArr[0], 1) == 2)
        {
            //diamond
            ReceiveNum.text = rewardArr[1];
        }

    }

    //更新倒计时时间
    private void UpdateCountDownTime()
    {
        // Time left until 23:59:59 today by the local clock, plus 30 seconds; at 23:00:00 this is
        // 3599 s + 30 s = 3,629,000 ms, so the timer ends just after the day changes.
        DateTime date1 = DateTime.Parse(DateTime.Now.ToShortDateString() + " 23:59:59");
        DateTime date2 = DateTime.Now;
        TimeSpan ts = new TimeSpan();
        ts = date1 - date2;
        CountDownTime.setRefreshTimeLengthMilliseconds((long)ts.TotalMilliseconds + 30000);
        // StopCountDownTimeAction is hooked to the end of the countdown and unhooks itself when it
        // runs.
        CountDownTime.ReMainingTimer += new TimeRefresh.ReMainingTime(StopCountDownTimeAction);
    }

    void StopCountDownTimeAction()
    {
        // Removing a new delegate works because delegates for the same method and target are
        // equal; the handler then asks the server for fresh shop info.
        CountDownTime.ReMainingTimer -= new TimeRefresh.ReMainingTime(StopCountDownTimeAction);
        NetSender.Instance.RequestFlowerShopInfo();
    }

    public void UpdateInvitationInfo(List<Int64> girlLst)
    {
        // Closes the picker and stores the new companions, then redraws the slots and reloads the
        // list type last shown so the ratios are recomputed.
        OnClickInvitationBackBtn();
        InvitationGirlList = girlLst;
        LoadInvitationInfo();
        LoadFlowerShopInfo((GameEnumManager.OrderTypeEnum)mCurrentFlowerShopInfo.OrderType);
    }

    public void CompleteOrderInfo(GS2C_Flower_Shop_CompleteOrder_Res res)
    {
        // Marks the finished order as status 1 in the matching cached list, re-sorts and redraws
        // that list, fills the reward panel for its type, then handles a rank change and shows the
        // panel.
        int compeletedOrderId = res.orderId;
        if(res.typeId == 1)
        {
            foreach(Shop_Order_Info item in mOrdinaryFlowerShopInfo.orderInfo)
            {
                if (item.orderId == res.orderId)
                {
                    item.orderStatus = 1;
                }
            }
            mOrdinaryFlowerShopInfo.orderInfo.Sort(SortByStatus);
            LoadFlowerShopInfo(GameEnumManager.OrderTypeEnum.PersonalOrder);

            // Personal orders show money with its icon plus shop exp, with spacing 50; company
            // orders hide the money and show liveness, company money and staff exp, with spacing
            // 30.
            RewardInfo.spacing = 50;
            RewardMoneyObj.SetActive(true);
            // rewardType 1 gets the gold icon and 2 the diamond icon; any other type keeps the
            // previous sprite.
            if (res.rewardType == 1)
            {
                RewardMoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");
            }
            else if (res.rewardType == 2)
            {
                RewardMoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
            }
            RewardMoneyNum.text = res.rewardNum.ToString();

            GuKeObj.SetActive(true);
            GuKeNum.text = res.addExp.ToString();

            LivenessObj.SetActive(false);

            CompanyMoneyObj.SetActive(false);
            StaffExpObj.SetActive(false);
        }
        else if (res.typeId == 2)
        {
            foreach (Shop_Order_Info item in mCompanyFlowerShopInfo.orderInfo)
            {
                if (item.orderId == res.orderId)
                {
                    item.orderStatus = 1;
                }
            }
            mCompanyFlowerShopInfo.orderInfo.Sort(SortByStatus);
            LoadFlowerShopInfo(GameEnumManager.OrderTypeEnum.CompanyOrder);


            RewardInfo.spacing = 30;
            RewardMoneyObj.SetActive(false);

            GuKeObj.SetActive(true);
            GuKeNum.text = res.addExp.ToString();

            LivenessObj.SetActive(true);
            LivenessNum.text = res.staffLiveness.ToString();

            CompanyMoneyObj.SetActive(true);
            CompanyMoneyNum.text = res.companyMoney.ToString();
            StaffExpObj.SetActive(true);
            StaffExpNum.text = res.staffExp.ToString();
        }

        // The upgrade panel must read the old rank's row before mShopRank is overwritten, and it
        // appears only when the rank goes up.
        if(mShopRank < res.rank)
        {
            ShowUpgradeInfo(GameMgr.inst.g_flower_shop_exp_k[mShopRank],GameMgr.inst.g_flower_shop_exp_k[res.rank]);
            mShopRank = res.rank;
        }
        // The grade bar and companion slots are redrawn afterwards, since a higher rank can open
        // more slots.
        mShopTotalExp = res.totalExp;
        UpdateGradeInfo(mShopTotalExp);
        LoadInvitationInfo();
        CompleteOrder.SetActive(true);
    }

    public void ShowUpgradeInfo(g_flower_shop_exp oldExp, g_flower_shop_exp newExp)
    {
        // Two rows with the same Flower_Shop_Rank show nothing; otherwise the panel opens with a
        // sound.
        if(oldExp.Flower_Shop_Rank == newExp.Flower_Shop_Rank)
        {
            return;
        }
        UpgradeInfo.SetActive(true);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
        // Daily_Reward is parsed into integers, and element 1, the amount, is shown for the old
        // and the new grade, so each row needs at least two comma-separated fields.
        List<int> oldList = StrParser.ParseDecIntList(oldExp.Daily_Reward, -1);
        List<int> newList = StrParser.ParseDecIntList(newExp.Daily_Reward, -1);
        OldLevel.text = "LV. <size=50>" + oldExp.Flower_Shop_Rank.ToString() + "</size>";
        NewLevel.text = "LV. <size=60>" + newExp.Flower_Shop_Rank.ToString() + "</size>";
        UpgradeOldRecevieNum.text = "+ " + oldList[1].ToString();
        UpgradeNewRecevieNum.text = "+ " + newList[1].ToString();
    }

    #endregion
}
