/*
 * Hosts the chest draw screen and switches it between ordinary and limited-time modes. OnOpen
 * requests the chest list. OnEventBoxList stores the reply in Res, initializes LuckPanel and
 * starts two countdowns: one for the free single draw and one for the limited-time offer. The mode
 * buttons re-run LuckPanel.Init on the stored Res, so a list reply must have arrived first. The
 * coupon labels follow the player's wealth updates.
 */
using UnityEngine;
using rennotia;

public class UI_LuckyBox : MonoBehaviour
{
    public TimeRefresh DaoJiShi;
    public GameObject SpeedObj;
    public GameObject FreeObj;

    public TimeRefresh XianShiDaoJiShi;
    public TimeRefresh XianShiDaoJiShi2;

    public UI_LuckPanel LuckPanel;

    public GameObject MainEnterBtn;
    public GameObject TimerBtn;
    public GameObject OrdinaryBtn;
    public GameObject ShopBtn;
    public GameObject NoMainEnterBtn;

    public UIText Coupon;
    public UIText SCoupon;

    /// <summary>
    /// Keeps the wealth display from being created more than once; it is built on the first OnOpen.
    /// </summary>
    bool isInstance = false;
    public Transform WealthGroupTrans;

    /// <summary>
    /// Never changed here, so every list request uses the ordinary type.
    /// </summary>
    LuckBoxType type = LuckBoxType.ordinary;

    GS2C_Chest_Get_list_Res Res;

    void Awake()
    {
        Singleton<NetReceiver>.Instance.EventBoxList += OnEventBoxList;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventWealthlyDetailDataUpdate += EventCoupon;
    }

    void OnDestroy()
    {
        Singleton<NetReceiver>.Instance.EventBoxList -= OnEventBoxList;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.eventWealthlyDetailDataUpdate -= EventCoupon;
    }

    /// <summary>
    /// Read by OnEventBoxList to open straight into limited-time mode; the mode buttons also set
    /// it.
    /// </summary>
    bool isTime = false;
    public void OnOpen(bool isTime = false)
    {

        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(WealthGroupTrans);
        }
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestGetChestList((int)type);
        // Passed null because EventCoupon reads the player data directly and ignores its argument.
        EventCoupon(null);
        this.isTime = isTime;
    }

    void EventCoupon(PlayerWealthData data)
    {
        Coupon.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.roleCoupon.ToString();
        SCoupon.text = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.roleBoutiqueCoupon.ToString();
    }

    //收到抽卡信息
    public void OnEventBoxList(GS2C_Chest_Get_list_Res res)
    {
        Res = res;
        // Each reply resets the screen to the countdown view; OnFreeTimerEnd swaps to the free
        // view when the countdown ends.
        SpeedObj.SetActive(true);
        FreeObj.SetActive(false);
        DaoJiShi.transform.parent.gameObject.SetActive(true);
        LuckPanel.Init(res);
        DaoJiShi.setRefreshTimeLengthMilliseconds(res.chestInfo[0].freeLeftTime);

        // The handler is removed before it is added, so repeated responses keep a single handler.
        DaoJiShi.ReMainingTimer -= OnFreeTimerEnd;
        DaoJiShi.ReMainingTimer += OnFreeTimerEnd;
        // Only the first limited-time timer gets the end handler; the second shows the same
        // countdown.
        if (res.countTime > 0)
        {
            XianShiDaoJiShi.setDispersedTimer((long)res.countTime);
            XianShiDaoJiShi.ReMainingTimer -= OnXianShiTimerEnd;
            XianShiDaoJiShi.ReMainingTimer += OnXianShiTimerEnd;
            XianShiDaoJiShi2.setDispersedTimer((long)res.countTime);
        }
        else
        {
            TimerBtn.SetActive(false);
        }


        // This runs after LuckPanel.Init(res) above, so limited mode re-initializes the panel over
        // the ordinary items.
        if (isTime && res.countTime > 0)
            OnTimerBtn();
    }

    private void OnFreeTimerEnd()
    {
        SpeedObj.SetActive(false);
        FreeObj.SetActive(true);
        DaoJiShi.transform.parent.gameObject.SetActive(false);
    }

    private void OnXianShiTimerEnd()
    {
        UIWindowMgr.showTips("90016", true);
        OnOrdinaryBtn();
        // This must come after OnOrdinaryBtn, which turns TimerBtn back on.
        TimerBtn.SetActive(false);
    }

    public void OnTimerBtn()
    {
        isTime = true;
        TimerBtn.SetActive(false);
        ShopBtn.SetActive(true);
        OrdinaryBtn.SetActive(true);
        // Uses the reply stored in Res by OnEventBoxList.
        LuckPanel.Init(Res, true);
    }

    public void OnOrdinaryBtn()
    {
        isTime = false;
        TimerBtn.SetActive(true);
        ShopBtn.SetActive(true);
        OrdinaryBtn.SetActive(false);
        LuckPanel.Init(Res);
    }

    public void OnShopBtn()
    {
        UIWindowMgr.open<UI_Shop>((UI_Shop uiShop) =>
            {
                UIWindowMgr.showWaiting();
                NetSender.Instance.C2GSRequestShopItems(5601, -1);
                uiShop.BackBtn.SetActive(true);
                uiShop.HomeBtn.SetActive(false);
            }
        );
    }

    public void OnShopExitBtn()
    {
        ShopBtn.SetActive(true);
        TimerBtn.transform.parent.gameObject.SetActive(true);
    }

    public void OnExitBtn()
    {
        UIWindowMgr.close(this, false, true);
    }
}
