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
    public void MailIsListedReadClaimedAndDeleted()
    {
        game.AtHome().ButtonMail.onClick.Invoke();
        UI_Mail_MailList list = Open<UI_Mail>().ListPanel;
        string log = Until(() => list.mailDic.Count > 0);
        GameFixture.Frames(50, () => false);   // a list asked for by an earlier opening may still come in
        Assert.True(list.mailDic.Count == 1, log);
        long id = list.mailDic.Keys.Single();
        Func<UI_Mail_MailPerfab> mail = () => list.mailDic.TryGetValue(id, out UI_Mail_MailPerfab m) ? m : null;
        Assert.Equal("Welcome", mail().Name.text);
        Assert.True(mail().NewText.activeSelf && mail().Enclosure.activeSelf);

        mail().OnBtnClick();
        Assert.Equal("Welcome", mail().InfoPanel.Name.text);
        log = Until(() => mail() != null && !mail().NewText.activeSelf);
        Assert.False(mail().NewText.activeSelf, log);
        Assert.Equal(0, list.GetUnreadMailNum());

        UI_Mail_MailInfo info = mail().InfoPanel;
        info.OnReceiveBtnClick();
        log = Until(() => mail() != null && !mail().Enclosure.activeSelf);
        Assert.False(mail().Enclosure.activeSelf, log);
        Assert.False(info.gameObject.activeSelf);

        // Read, with nothing left to take: "delete all" removes it.
        list.DeleteAllMail();
        log = Until(() => list.IsNull.activeSelf);
        Assert.True(list.IsNull.activeSelf, log);
        Close<UI_Mail>();
    }

    [Fact]
    public void ShopOpensOnTheServersGoods()
    {
        game.AtHome();
        NetSender.Instance.C2GSRequestShopItems(5101, -1);
        string log = Until(() => Open<UI_Shop>() != null);
        UI_Shop shop = Open<UI_Shop>();
        Assert.True(shop != null, log);
        Assert.True(shop.FunctionBtn.activeSelf);
        Close<UI_Shop>();

        // Coins and energy are sold for ingots in a window of their own.
        NetSender.Instance.C2GSRequestShopItems(5801, -1);
        log = Until(() => Open<UI_IngotBuyMoneyOrEnergy>() != null);
        Assert.True(Open<UI_IngotBuyMoneyOrEnergy>() != null, log);
        Assert.Null(Open<UI_Shop>());
        Close<UI_IngotBuyMoneyOrEnergy>();
    }

    [Fact]
    public void FriendsTabShowsTheServersList()
    {
        game.AtHome().ButtonChat.onClick.Invoke();
        UI_Chat chat = Open<UI_Chat>();
        chat.Friends_Btn();
        string log = Until(() => chat.Friend.FriendNumber.text == "0/0");
        Assert.Equal("0/0", chat.Friend.FriendNumber.text);
        Assert.True(chat.Friend.FriendListMask.Find("NoShow").gameObject.activeSelf, log);
        Close<UI_Chat>();
    }

    [Fact]
    public void WelfareShowsTodaysLoginDraws()
    {
        game.AtHome();
        UIWindowMgr.open<UI_Welfare>();
        UI_DailyDraw draw = UIWindowMgr.GetUIWindow<UI_Welfare>().uiDailyDraw;
        string remaining = Localization.findLocText("19014") + "0";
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
