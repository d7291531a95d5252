using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>The economy and social jobs (shop, daily tasks, chat, mail, friends) from the home
/// screen against the server stand-in, through the game's own code.</summary>
[Collection("Game")]
public class EconomySocialJobTests
{
    readonly GameFixture game;
    public EconomySocialJobTests(GameFixture game) { this.game = game; }

    /// <summary>What the game logs while Until runs.</summary>
    static List<string> Texts(Transform under) => under.GetComponentsInChildren<UIText>().Select(t => t.text).ToList();

    [Fact]
    public void WorldChatShowsTheSentLine()
    {
        game.AtHome().ButtonChat.onClick.Invoke();
        UI_Chat_Talk_WorldTalk world = Open<UI_Chat>().Talk.WorldPanel;
        world.Input.text = "hello all";
        world.OnEnterBtn();
        string log = Until(() => Texts(world.Group).Contains("hello all"));
        Assert.True(Texts(world.Group).Contains("hello all"), log);
        Assert.Equal("", world.Input.text);
        Assert.Equal("hello all", Globals.Instance.mChatManager.WorldChatDetail.Last().messages[0].message);

        // A second line within the 5 s that a sender has to wait is not sent.
        world.Input.text = "again";
        world.OnEnterBtn();
        GameFixture.Frames(60);
        Assert.DoesNotContain("again", Texts(world.Group));
        Close<UI_Chat>();
    }

    [Fact]
    public void WelfareShowsTodaysLoginDraws()
    {
        game.AtHome();
        UIWindowMgr.open<UI_Welfare>();
        UI_DailyDraw draw = UIWindowMgr.GetUIWindow<UI_Welfare>().uiDailyDraw;
        string remaining = Localization.findLocText("19014") + "1";
        string log = Until(() => draw.RemainingText.text == remaining);
        Assert.True(draw.RemainingText.text == remaining, log);
        Close<UI_Welfare>();
    }

    [Fact]
    public void MonthCardsShowWhatTheRoleOwns()
    {
        game.AtHome();
        UIWindowMgr.open<UI_MonthVip>(o => o.ShowMonthVip(ShopDataManager.VipInfo));
        UI_MonthVip vip = Open<UI_MonthVip>();
        Assert.NotNull(vip);
        Assert.True(vip.VipBuyBtn.gameObject.activeSelf && vip.MonthCardBuyBtn.gameObject.activeSelf);
        Assert.False(vip.VipReceiveBtn.gameObject.activeSelf || vip.MonthCardReceiveBtn.gameObject.activeSelf);
        Close<UI_MonthVip>();
    }

    /// <summary>The diamond pack's order goes to the channel's billing, which cancels it: nothing is paid.</summary>
    [Fact]
    public void RechargeOrderIsCancelledByTheBilling()
    {
        game.AtHome();
        UIWindowMgr.open<UI_IngotBuyMoneyOrEnergy>(ui => ui.ShowUIRecharge());
        RechargeItem pack = Open<UI_IngotBuyMoneyOrEnergy>().GetComponentsInChildren<RechargeItem>().Single(r => r.MCommodityData.comType == CommodityType.Recharge);
        Assert.Equal("X60", pack.RewardNum.text);

        int diamonds = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond;
        OutputVersionDefs channel = GameDefines.OutputVerDefs;
        GameDefines.OutputVerDefs = OutputVersionDefs.Android_Oppo;
        try
        {
            pack.BuyBtn.onClick.Invoke();
            string text = Until(() => Log.ToString().Contains(ChannelSdk.Channel.PurchaseCancelled));
            Assert.Same(pack.MCommodityData, ShopDataManager.PayCommodityData);
            Assert.Contains(ChannelSdk.Channel.PurchaseCancelled, text);
            Assert.Equal(diamonds, Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond);
        }
        finally { GameDefines.OutputVerDefs = channel; }
        Close<UI_IngotBuyMoneyOrEnergy>();
    }
}
