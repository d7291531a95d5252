using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>Jobs 40–45 (recharge, month cards, the daily wheel, gift packs, gift codes, the lucky
/// box) from the home screen's buttons against the server stand-in; the billing stays unpaid, but
/// for the tests that play the store's paid answer and verify it by their own switch.</summary>
[Collection("Game")]
public class WelfareJobTests
{
    const string Welfare = "UIWindows/UI_Welfare/";
    const string Luck = "UIWindows/UI_LuckyBox/LuckPanel";
    readonly GameFixture game;
    public WelfareJobTests(GameFixture game) { this.game = game; }

    static int Diamonds => Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond;

    /// <summary>A new role at home, so that today's turns, free draws and codes are its own.</summary>
    void NewRole()
    {
        ToLogin();
        game.FirstLogin("Welfare");
        Assert.True(Globals.Instance.UISTown.MUIDormitory.gameObject.activeInHierarchy);
    }

    /// <summary>The store's answer for a paid order, as the Google Play SDK sends it; paid only where
    /// the test's own switch, the server's StoreVerifies, accepts the order (null refuses it).</summary>
    static void StorePays(string orderId, string productId, bool verified = true)
    {
        string receipt = "{\"" + U3dReceiver.KEY_GOOGLE_ORDER_ID + "\":\"" + orderId + "\",\"" + U3dReceiver.KEY_GOOGLE_PURCHASE_DATA
            + "\":\"" + orderId + ":" + productId + "\",\"" + U3dReceiver.KEY_GOOGLE_PURCHASE_SIGNATURE + "\":\"test\"}";
        GameServerStandIn.Welfare.StoreVerifies = verified ? id => id == orderId : null;
        try
        {
            GameObject.Find(ChannelSdk.Channel.Receiver).SendMessage("ReceiveGooglePurchase", receipt);
            Until(() => Log.ToString().Contains("UnitySendConsumeAsync(" + orderId + ")"));
        }
        finally { GameServerStandIn.Welfare.StoreVerifies = null; }
    }

    /// <summary>Job 40: the wealth bar's diamond button lists the packs; a pack's order carries its id
    /// and payment code to the SDK, which cancels it; its store receipt is refused, but where the
    /// test's switch verifies it, when it delivers the diamonds once.</summary>
    [Fact]
    public void RechargeOrderReachesTheSdkAndOnlyAPaidOneDelivers()
    {
        NewRole();
        Run("click UI_Dormitory/ButtonFuLi/Btn", "click " + Welfare + "WealthGroup/buttonDiamond");
        RechargeItem pack = Open<UI_IngotBuyMoneyOrEnergy>().GetComponentsInChildren<RechargeItem>().Single(r => r.MCommodityData.comType == CommodityType.Recharge);
        int diamonds = Diamonds;
        OutputVersionDefs build = GameDefines.OutputVerDefs;
        GameDefines.OutputVerDefs = OutputVersionDefs.Android_Google;
        try
        {
            pack.BuyBtn.onClick.Invoke();
            string log = Until(() => Log.ToString().Contains(ChannelSdk.Channel.PurchaseCancelled));
            string orderId = ShopDataManager.PayCommodityData.orderId;
            Assert.StartsWith("order-", orderId);
            Assert.Contains("BuyItem(" + orderId + ", goods_1)", log);
            Assert.Equal(diamonds, Diamonds);

            StorePays(orderId, "goods_1", false);
            Assert.Equal(diamonds, Diamonds);
            StorePays(orderId, "goods_1");
            log = Until(() => Diamonds == diamonds + 60);
            Assert.True(Diamonds == diamonds + 60, log);
            // The same receipt again delivers nothing.
            StorePays(orderId, "goods_1");
            Assert.Equal(diamonds + 60, Diamonds);
        }
        finally { GameDefines.OutputVerDefs = build; }
        Close<UI_IngotBuyMoneyOrEnergy>();
        Close<UI_Welfare>();
    }

    /// <summary>Job 41: the card window lists its perks (g_vip_info); a card bought through the
    /// billing is cancelled and has no claim button; paid (the test's store), its reward is claimed
    /// once a day.</summary>
    [Fact]
    public void MonthCardIsClaimedOnceADayOnlyWhenPaid()
    {
        NewRole();
        Run("click UI_Dormitory/VIPBtn/Btn");
        UI_MonthVip vip = Open<UI_MonthVip>();
        Assert.Equal(2, vip.MonthCardGrid.childCount);
        Assert.False(vip.MonthCardReceiveBtn.gameObject.activeSelf);
        OutputVersionDefs build = GameDefines.OutputVerDefs;
        GameDefines.OutputVerDefs = OutputVersionDefs.Android_Google;
        try
        {
            vip.MonthCardBuyBtn.onClick.Invoke();
            Until(() => Log.ToString().Contains(ChannelSdk.Channel.PurchaseCancelled));
            Assert.False(vip.MonthCardReceiveBtn.gameObject.activeSelf);

            StorePays(ShopDataManager.PayCommodityData.orderId, "goods_3");
            string log = Until(() => vip.MonthCardReceiveBtn.gameObject.activeSelf);
            Assert.True(vip.MonthCardReceiveBtn.gameObject.activeSelf, log);
        }
        finally { GameDefines.OutputVerDefs = build; }
        int money = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money;
        vip.MonthCardReceiveBtn.onClick.Invoke();
        string claim = Until(() => vip.ReceiveUIGrid.childCount > 0);
        Assert.True(vip.ReceiveInfo.activeSelf && vip.ReceiveUIGrid.childCount == 1, claim);
        Assert.Equal("<color=#F9ABAB>x 500</color>", vip.ReceiveUIGrid.GetChild(0).Find("Name").GetComponent<UIText>().textComp.text);
        Until(() => Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money == money + 500);
        Assert.Equal(money + 500, Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money);
        vip.MonthCardReceiveBtn.onClick.Invoke();
        Assert.Equal(Localization.findLocText("22008"), UIWindowMgr._inst.Tips.ErrorTips.content.textComp.text);
        Close<UI_MonthVip>();
    }

    /// <summary>Job 42: the wheel turns once a day: its reward shows and is given; a second turn is refused.</summary>
    [Fact]
    public void DailyWheelTurnsOnceADay()
    {
        NewRole();
        Run("click UI_Dormitory/ButtonFuLi/Btn");
        UI_DailyDraw draw = Open<UI_Welfare>().uiDailyDraw;
        Assert.Equal(Localization.findLocText("19014") + "1", draw.RemainingText.text);
        Run("click " + Welfare + "uiDailyDraw/StartBtn", "wait 240");
        Assert.True(draw.RewardInfo.activeSelf);
        Assert.StartsWith("x ", draw.RewardNum.text);
        Assert.Equal(Localization.findLocText("19014") + "0", draw.RemainingText.text);
        Assert.Contains("tip: " + Localization.findLocText("22119"), Run("click " + Welfare + "uiDailyDraw/StartBtn"));
        Close<UI_Welfare>();
    }

    /// <summary>Jobs 43 and 44: the gift pack has its tab and its buy goes to the billing (cancelled);
    /// a gift code is refused empty by the client, unknown by the server, and redeemed once.</summary>
    [Fact]
    public void GiftPackGoesToTheBillingAndAKnownCodeIsRedeemedOnce()
    {
        NewRole();
        Run("click UI_Dormitory/ButtonFuLi/Btn", "toggle " + Welfare + "toggleGroup/ToggleWelfareGift(Clone)");
        UI_Welfare welfare = Open<UI_Welfare>();
        Assert.True(welfare.uiWelfareGift.gameObject.activeSelf);
        Assert.Contains(ChannelSdk.Channel.PurchaseCancelled, Run("call " + Welfare + "uiWelfareGift OnClickBuyBtn"));
        Assert.Equal(PayShop_GiftPack, ShopDataManager.PayCommodityData.ItemID);

        int diamonds = Diamonds;
        Run("toggle " + Welfare + "toggleGroup/TogglePrefab(Clone)/MToggle");
        Assert.Equal(2, welfare.uiRedeemGift.group.GetComponentsInChildren<ItemCommon>().Length);
        Assert.Contains("tip: " + Localization.findLocText("1075"), Run("call " + Welfare + "uiRedeemGift OnClickRedeem"));
        Run("type " + Welfare + "uiRedeemGift/redeemCode WELCOME-9", "call " + Welfare + "uiRedeemGift OnClickRedeem");
        Assert.True(Diamonds == diamonds && !UIWindowMgr._inst.Waiting.activeSelf);
        string output = Run("type " + Welfare + "uiRedeemGift/redeemCode WELCOME-1", "call " + Welfare + "uiRedeemGift OnClickRedeem");
        Assert.Contains("tip: " + Localization.findLocText("4058"), output);
        Assert.Equal(diamonds + 30, Diamonds);
        Assert.DoesNotContain("tip: ", Run("call " + Welfare + "uiRedeemGift OnClickRedeem"));
        Assert.Equal(diamonds + 30, Diamonds);
        Close<UI_Welfare>();
    }

    const long PayShop_GiftPack = 4;

    /// <summary>Job 45: the day's first draw is free (the time-limited box's single draw asks and takes
    /// nothing before it), a paid one asks first, ten draws show ten
    /// results, the time-limited box draws from its own pool, and a draw beyond the diamonds is refused.</summary>
    [Fact]
    public void LuckyBoxDrawsFreePaidTenAndTimedUntilTheDiamondsRunOut()
    {
        NewRole();
        Run("click UI_Dormitory/ButtonLucky/Btn");
        UI_LuckyBox box = Open<UI_LuckyBox>();
        UI_LuckyBox_GetLuck result = box.LuckPanel.LuckInfo;
        int diamonds = Diamonds;
        // Before the day's free draw, a single draw of the time-limited box asks nothing and takes nothing.
        Run("call UIWindows/UI_LuckyBox OnTimerBtn", "call " + Luck + " OnBtn1Click");
        Assert.Equal(string.Format(Localization.findLocText("4039"), 0, Localization.findLocText("1008"), Localization.findLocText("13014")), UIWindowMgr._inst.MUIDialogManage.MessageBox.text.textComp.text);
        Run("click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes", "call " + Luck + "/LuckInfo OnBarkBtn", "call UIWindows/UI_LuckyBox OnOrdinaryBtn");
        Assert.Equal(diamonds, Diamonds);
        Run("call " + Luck + " OnBtn1Click");
        Assert.True(result.LuckOne.activeSelf);
        Assert.Equal(diamonds, Diamonds);

        Run("call " + Luck + "/LuckInfo OnBarkBtn", "call " + Luck + " OnBtn1Click", "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes");
        Assert.Equal(diamonds - 20, Diamonds);
        int exceptions = PlayerLoop.Exceptions.Count;
        Run("call " + Luck + "/LuckInfo OnBarkBtn", "call " + Luck + " OnBtn10Click", "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes");
        Assert.True(result.LuckTen.activeSelf && PlayerLoop.Exceptions.Count == exceptions);
        Assert.Equal(diamonds - 120, Diamonds);

        Run("call " + Luck + "/LuckInfo OnBarkBtn", "call UIWindows/UI_LuckyBox OnTimerBtn");
        Assert.True(box.LuckPanel.IslimitTime && box.LuckPanel.Group1.GetComponentsInChildren<BagItemPrefab>().Length == 1);
        Run("call " + Luck + " OnBtn1Click", "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes");
        Assert.Equal(diamonds - 140, Diamonds);
        Assert.Contains("tip: " + Localization.findErrorCode("50004"), Run("call " + Luck + "/LuckInfo OnBarkBtn", "call " + Luck + " OnBtn10Click"));
        Assert.Equal(diamonds - 140, Diamonds);
        Close<UI_LuckyBox>();
    }

    /// <summary>Job 45 from its activity tile, which opens the time-limited box: back on the regular box,
    /// the day's free draw refreshes the list and the box stays the regular one.</summary>
    [Fact]
    public void LuckyBoxFromItsTileStaysRegularAfterAFreeDraw()
    {
        NewRole();
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityChest/StartBtn");
        UI_LuckyBox box = Open<UI_LuckyBox>();
        Assert.True(box.LuckPanel.IslimitTime);
        string log = Run("call UIWindows/UI_LuckyBox OnOrdinaryBtn", "call " + Luck + " OnBtn1Click");
        Assert.True(box.LuckPanel.LuckInfo.LuckOne.activeSelf && !box.LuckPanel.IslimitTime, log);
        Close<UI_LuckyBox>();
    }
}
