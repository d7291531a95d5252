using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>The career jobs (part-time work, study, flower shop, model rounds, pageant, hot spring,
/// help pages) from the home screen of a logged-in player, against the server stand-in.</summary>
[Collection("Game")]
public class CareerJobTests
{
    readonly GameFixture game;
    public CareerJobTests(GameFixture game) { this.game = game; }

    /// <summary>Frames until the window is open (bounded), with no exception raised meanwhile.</summary>
    static T Await<T>() where T : MonoBehaviour
    {
        int before = PlayerLoop.Exceptions.Count;
        Until(() => Open<T>() != null);
        Frames(30);
        Assert.True(PlayerLoop.Exceptions.Count == before, string.Join("\n", PlayerLoop.Exceptions.Skip(before)));
        T window = Open<T>();
        Assert.True(window != null, typeof(T).Name + " is not open");
        return window;
    }

    /// <summary>The home screen with none of these jobs' windows over it.</summary>
    void Home()
    {
        foreach (MonoBehaviour w in new MonoBehaviour[] { Open<UI_Work>(), Open<UI_Study>(), Open<UI_FlowerShop>(), Open<UI_Stage>(), Open<UI_PageantAudition>(), Open<UI_Help>() })
            if (w != null) UIWindowMgr.close(w, true);
        Frames(10);
        game.AtHome();
    }

    /// <summary>The role (made first) and the friend become friends: the friend asks from the chat,
    /// the role accepts. The role is left logged in.</summary>
    void Befriend(string role, string friend)
    {
        Home();
        SocialCompanyJobTests.As(role);
        SocialCompanyJobTests.As(friend);
        Run("click UI_Dormitory/ButtonChat");
        Open<UI_Chat>().AddFriends_Btn();
        Run("type UIWindows/UI_Chat/AddFriend/FriendUIInput " + role, "call UIWindows/UI_Chat/AddFriend OnBtnClick", "call UIWindows/UI_Chat/AddFriend/Group/Perfab(Clone) AddFriendBtn");
        SocialCompanyJobTests.As(role);
        Run("click UI_Dormitory/ButtonChat");
        Open<UI_Chat>().Friends_Btn();
        Run("call UIWindows/UI_Chat/Friend OnAddFriend_Btn True", "call UIWindows/UI_Chat/Friend/FriendAddGroup/FriendAddPerfab(Clone) Ok_Btn");
        Close<UI_Chat>();
    }

    /// <summary>A job from the list with a friend invited (the girl and the role's friend are listed),
    /// sped up to its end, pays its salary and the friend's share, whose experience takes a new role up
    /// a level; company jobs need a company.</summary>
    [Fact]
    public void WorkRunsAJobWithAFriendAndPaysTheSalary()
    {
        Befriend("Wanda", "Wren");
        Run("click UI_Dormitory/ButtonWork/Btn");
        UI_Work work = Await<UI_Work>();
        work.OnclickCompanyWork();
        Assert.Equal("26729", Tip());

        int money = Wealth.Money;
        Run("call gridWorkList/workItemPrefab(Clone) OnclickWork");
        Assert.Equal("Wren", work.gridInviteList.GetComponentsInChildren<WorkInviteFriendItem>().Select(i => i.firendName).Skip(1).Single());
        Run("click gridInviteList/workInviteFriendItemPrefab(Clone)#2/buttonInvite");
        Assert.True(work.textWorkingWorkName.gameObject.activeInHierarchy && !work.RewardInfo.activeSelf);
        Click(work.buttonWorkingSpeedUp);
        Click(work.toggleAtOnce);
        Until(() => work.RewardInfo.activeSelf);
        Assert.Equal("330", work.MoneyText.text);
        // The finish popup shows the normal job's rows; the running job's labels and the company's row are gone.
        Assert.True(work.MoneyText.gameObject.activeInHierarchy && !work.zijinLast.gameObject.activeInHierarchy && !work.textWorkingWorkName.gameObject.activeInHierarchy);
        Assert.NotNull(Open<UI_Work>());
        Until(() => Wealth.Money == money + 330);
        Assert.Equal(money + 330, Wealth.Money);
        PlayerBasicData role = Globals.Instance.MGameDataManager.MPlayerData.BasicData;
        Assert.Equal((2, 12), (role.Level, role.CurrentExp));   // 22 exp: level 1's 10, then 12
        Close<UI_Work>();
    }

    /// <summary>A subject studied with a friend (the girl and the role's friend are listed): the reward
    /// shows and its score rises by the subject's 10 and the friend's 2; its experience takes a new role
    /// up a level.</summary>
    [Fact]
    public void StudyWithAFriendRaisesTheSubjectsScore()
    {
        Befriend("Stan", "Stella");
        Run("click UI_Dormitory/ButtonStudy/Btn");
        UI_Study study = Await<UI_Study>();
        string before = study.textProgress.text;
        Run("click UI_Study/toggleGroupStudyList/StudyItemPrefab(Clone)/ButtonStudy");
        Assert.Equal("Stella", study.toggleGroupFriendList.GetComponentsInChildren<StudyInviteFriendItem>().Select(i => i.name).Skip(1).Single());
        Run("click UI_Study/toggleGroupFriendList/InviteFriendItemPrefab(Clone)#2/buttonInvite");
        Assert.True(study.RewardPanel.activeSelf);
        Assert.Equal(int.Parse(before.Split('/')[0]) + 12 + "/100", study.textProgress.text);
        PlayerBasicData role = Globals.Instance.MGameDataManager.MPlayerData.BasicData;
        Assert.Equal((2, 10), (role.Level, role.CurrentExp));   // 20 exp: level 1's 10, then 10
        Close<UI_Study>();
    }

    /// <summary>The magic screen's help button opens help page 104 with its two paragraphs.</summary>
    [Fact]
    public void HelpPageShowsItsParagraphs()
    {
        Home();
        Run("click UI_Dormitory/ButtonMagic/Btn", "call UI_Magic OpenHelp");
        UI_Help help = Await<UI_Help>();
        HelpItem[] items = help.group.GetComponentsInChildren<HelpItem>();
        Assert.Equal(2, items.Length);
        Assert.Equal("Spells", items[0].title.text);
        Close<UI_Help>();
        Close<UI_Magic>();
    }

    /// <summary>From its tile, for a new role: the girl invited, three orders completed with the items
    /// they need, the first paying what its card shows with her bonus (the shop's exp rises to rank 2),
    /// the daily reward taken once and refused the second time.</summary>
    [Fact]
    public void FlowerShopCompletesOrdersInvitesAGirlAndPaysTheDailyRewardOnce()
    {
        Home();
        ToLogin();
        game.FirstLogin("Florist");
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityFlowerShop/StartBtn");
        UI_FlowerShop shop = Await<UI_FlowerShop>();
        Run("click UI_FlowerShop/GirlUIGrid/GirlInvitationItem(Clone)/InvitationBtn",
            "click UI_FlowerShop/InvitationObj/InvitationUIGrid/InvitationItemPrefab(Clone)/InvitationBtn", "call UI_FlowerShop/InvitationObj OnClickOkInvitationBtn");
        Until(() => !shop.InvitationObj.gameObject.activeSelf);
        Assert.Equal(Localization.findLocText("34005") + "1/3", shop.InvitationNum.text);

        OrderFlowerInfo card = shop.OrderUIGrid.GetComponentInChildren<OrderFlowerInfo>();
        static int Sum(UIText shown) => System.Text.RegularExpressions.Regex.Matches(shown.text, @">(\d+)<").Sum(m => int.Parse(m.Groups[1].Value));
        int money = Sum(card.RewardNum), exp = Sum(card.ExpNum), had = Wealth.Money;
        string expText = shop.ExpText.text;
        Assert.False(shop.CompleteOrder.activeSelf);
        Run("call UI_FlowerShop/OrderUIGrid/OrderItemPrefab(Clone) OnClickCompleteBtn");
        Assert.Equal(money + " " + exp, shop.RewardMoneyNum.text + " " + shop.GuKeNum.text);
        // A personal order's popup shows its money and label rows, not the company's; no rank-up yet.
        Assert.Equal(new[] { true, true, false, false }, new[] { shop.RewardMoneyNum, shop.GuKeNum, shop.CompanyMoneyNum, shop.NewLevel }.Select(n => n.gameObject.activeInHierarchy));
        Assert.Equal(had + money, Wealth.Money);
        Run("call UI_FlowerShop/OrderUIGrid/OrderItemPrefab(Clone) OnClickCompleteBtn");
        Assert.True(shop.CompleteOrder.activeSelf);
        Assert.NotEqual(expText, shop.ExpText.text);
        // The third order takes the shop to rank 2, whose bar runs to rank 3's exp.
        Run("call UI_FlowerShop/OrderUIGrid/OrderItemPrefab(Clone) OnClickCompleteBtn");
        Assert.Equal("2", shop.GradeText.text);
        Assert.True(shop.NewLevel.gameObject.activeInHierarchy);
        Assert.EndsWith(" /" + GameMgr.inst.g_flower_shop_exp_k[3].Exp, shop.ExpText.text);

        Run("click UI_FlowerShop/ReceiveBtn", "click UI_FlowerShop/ReceiveBtn");
        Assert.Equal("4061", Tip());
        Close<UI_FlowerShop>();
    }

    /// <summary>From its tile: the round's theme and rounds passed, the audition (the score the
    /// round needs), and the shoot refused while a new role's girl is below intimacy 2 (none chosen); its help tells the magazine shop's currency.</summary>
    [Fact]
    public void ModelRoundAuditionsAndRefusesTheShootWithoutAnIntimateGirl()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Tester");
        Home();
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityAD/StartBtn");
        UI_Stage stage = Await<UI_Stage>();
        Assert.Equal("Spring", stage.Startpanel.ThemeName.text);
        Run("call UI_Stage/Startpanel OnClickAuditionBtn");
        Assert.True(stage.ModelInfo.gameObject.activeSelf);
        Assert.Equal("150", stage.ModelInfo.ScoreNum.text);
        Assert.Equal("Light spring dresses suit this theme.", Localization.findLocText(stage.ModelInfo.ClothsTips.text));
        Run("call UI_Stage/ModelInfo OnClickStartBtn");
        Assert.Equal("90025", Tip());
        Run("call UI_Stage OpenHelp");
        Assert.EndsWith("Its shop sells goods for gold.", Await<UI_Help>().group.GetComponentsInChildren<HelpItem>()[1].content.textComp.text);
        Close<UI_Help>();
        Close<UI_Stage>();
    }

    /// <summary>From its tile: a visit with the girl started, played (three taps: three liking,
    /// one charm) until its time is up, and its reward shown and given to her; the girl's visit is
    /// then used up.</summary>
    [Fact]
    public void SpaVisitIsPlayedAndRewardedOnceAGirl()
    {
        Home();
        GirlData girl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(1);
        int charm = girl.PropertyData.Charm, intimacy = girl.BasicData.Intimacy, rank = girl.BasicData.Level;
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityHotSpring/StartBtn");
        UI_Spa spa = Await<UI_Spa>();
        UI_Spa_StartGame game = spa.LoginPanel.StartGamePanel;
        Run("click UI_Spa/LoginPanel/ButtonStart");
        Until(() => game.gameObject.activeSelf);
        for (int i = 0; i < 3; i++)
            Run("call UI_Spa/LoginPanel/StartGamePanel OnClickGirl");
        Until(() => game.GameOverPanel.gameObject.activeSelf);
        Assert.Equal("3", game.GameOverPanel.LikingNumber.text);
        Assert.Equal("1", game.GameOverPanel.CharmNumber.text);
        girl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(1);
        Assert.Equal(charm + 1, girl.PropertyData.Charm);
        Assert.True(girl.BasicData.Intimacy == intimacy + 3 || girl.BasicData.Level > rank || girl.BasicData.IntimacyLock);

        Run("click UI_Spa/LoginPanel/ButtonStart");
        Assert.Equal(Localization.findLocText("15019"), Tip());
        Close<UI_Spa>();
    }

    /// <summary>From its tile: the auditions joined, a T-show before the four judges, and the
    /// round's score passing it with its money and opening the next round.</summary>
    [Fact]
    public void PageantAuditionRoundIsShownJudgedAndPassed()
    {
        Home();
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityBeauty/StartBtn");
        UI_PageantAudition pageant = Await<UI_PageantAudition>();
        Run("click UI_PageantAudition/ButtonJoin");
        Assert.True(pageant.ChooseGirl.activeSelf);
        string round = pageant.TextRoundNum.text;

        Run("click UI_PageantAudition/ButtonTShow");
        Assert.True(pageant.TShowGameObject.activeSelf);
        for (int i = 0; i < 6; i++)
            Run("call UI_PageantAudition OnClickNextBtn");
        Until(() => pageant.RewardInfo.activeSelf);
        Run("call UI_PageantAudition OnClickRewardBackBtn");
        Assert.NotEqual(round, pageant.TextRoundNum.text);
        Close<UI_PageantAudition>();
    }

    /// <summary>A new role, refused a record of its own in the history, through the five audition rounds shows a passed one again from its record
    /// and waits for the second stage; the
    /// server's "pageant" line moves it on: votes in the rank list (three free, then the diamond
    /// box), a billboard bid and the billboard's show; the judging refused with one finalist and her
    /// showcase; the finals' screen; the end reward taken once; then a new pageant.</summary>
    [Fact]
    public void PageantStagesFollowInTurnToTheEndRewardAndItsHistory()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Tester");
        Home();
        // No final of its own yet: its record is refused.
        Assert.Contains("tip: You have no pageant record yet.", Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityBeauty/StartBtn",
            "click UI_PageantAudition/ButtonHistory", "click UI_PageantHistory/buttonMyRecordl"));
        // No champion yet: the record, with its theme, is hidden.
        Assert.False(Open<UI_PageantHistory>().textTheme.gameObject.activeInHierarchy);
        Close<UI_PageantHistory>();
        Home();
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityBeauty/StartBtn", "click UI_PageantAudition/ButtonJoin");
        UI_PageantAudition audition = Await<UI_PageantAudition>();
        for (int round = 0; round < 5; round++)
        {
            Run("click UI_PageantAudition/ButtonTShow");
            for (int i = 0; i < 6; i++)
                Run("call UI_PageantAudition OnClickNextBtn");
            Until(() => audition.RewardInfo.activeSelf);
            Run("call UI_PageantAudition OnClickRewardBackBtn");
        }
        // A passed round is shown again from its record; the role's round stays past the fifth.
        Run("click UI_PageantAudition/ButtonAgainBtn");
        Assert.Equal(5, audition.AgainInfoUIGrid.GetComponentsInChildren<BeautyAgainItem>().Length);
        Run("click UI_PageantAudition/AgainInfoUIGrid/BeautyAgainItem(Clone)/AgainBtn");
        Assert.True(audition.TShowGameObject.activeSelf);
        for (int i = 0; i < 6; i++)
            Run("call UI_PageantAudition OnClickNextBtn");
        // Short of the score, leaving asks first: declined, the show stays; confirmed, it ends.
        Assert.True(UIWindowMgr._inst.MUIDialogManage.MessageBox.messageBoxTwoIcon.activeSelf);
        Run("click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonNo");
        Assert.True(audition.TShowGameObject.activeSelf);
        Run("call UI_PageantAudition OnClickNextBtn", "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes");
        Assert.True(audition.ChooseGirl.activeSelf);
        Until(() => audition.ButtonNext.gameObject.activeSelf);
        Run("click UI_PageantAudition/ButtonNext");
        Until(() => audition.NoAdition.activeSelf);
        Assert.True(audition.NoAdition.activeSelf);

        GameServerStandIn.Pageant.Advance();
        Run("click UI_PageantAudition/ButtonReturn");
        UI_PageantSecondStage second = Await<UI_PageantSecondStage>();
        Assert.Equal("0", second.TextVotte.text);
        Run("click UI_PageantSecondStage/ButtonVote", "click UI_PageantRankList/RankUIGrid/RankListItemPrefab(Clone)/Btn");
        Assert.Equal(Localization.findLocText(GameMgr.inst.g_beauty_theme_last_k[1].Theme_Name), Await<UI_PageantRankList>().TextVoteTheme.text);
        for (int i = 0; i < 3; i++)
            Run("click UI_PageantRankList/ButtonVote");
        Assert.Equal("0", Await<UI_PageantRankList>().FreeNum.text);
        Run("click UI_PageantRankList/ButtonVote");
        Assert.True(UIWindowMgr._inst.MUIDialogManage.MessageBox.messageBoxTwoIcon.activeSelf);
        Run("click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonNo", "click UI_PageantRankList/ButtonReturn", "click UI_PageantSecondStage/ButtonBillboard");
        Await<UI_PageantBillboard>();
        Assert.Contains("tip: Your bid is the highest.", Run("click UI_PageantBillboard/ButtonAuction"));
        Run("click UI_PageantBillboard/ButtonReturn", "click UI_PageantSecondStage/ButtonShowGirl");
        Assert.Equal("3", Await<UI_PageantShowBillboard>().TextScore.text);

        GameServerStandIn.Pageant.Advance();
        Run("click UI_PageantShowBillboard/ButtonReturn");
        UI_PageantJudge judge = Await<UI_PageantJudge>();
        Assert.Contains("tip: There are not two finalists to judge yet.", Run("click UI_PageantJudge/ButtonJudge"));
        Run("click UI_PageantJudge/ButtonShowGirl");
        Assert.True(judge.SetJudgeGirl.activeSelf);

        GameServerStandIn.Pageant.Advance();
        Run("click UI_PageantJudge/ButtonReturn");
        Until(() => Open<UI_PageantAudition>() != null && Open<UI_PageantAudition>().EndShow.activeSelf);
        Assert.True(Open<UI_PageantAudition>().EndShow.activeSelf);

        GameServerStandIn.Pageant.Advance();
        Run("click UI_PageantAudition/ButtonReturn");
        UI_PageantEnd end = Await<UI_PageantEnd>();
        Assert.Equal("2000", end.MoneyNum.text);
        int money = Wealth.Money;
        Assert.Contains("tip: Pageant reward received.", Run("click UI_PageantEnd/ReceiveBtn"));
        Until(() => Wealth.Money == money + 2000);
        Assert.Equal(money + 2000, Wealth.Money);

        GameServerStandIn.Pageant.Advance();
        Close<UI_PageantEnd>();
        Run("click UI_PageantAudition/ButtonHistory");
        UI_PageantHistory history = Await<UI_PageantHistory>();
        Assert.Equal("Tester", history.textBoyFriend.text);
        Assert.Equal(Localization.findLocText(GameMgr.inst.g_beauty_theme_last_k[1].Theme_Name), history.textTheme.textComp.text);
        Close<UI_PageantHistory>();
        Close<UI_PageantAudition>();
    }

    /// <summary>A new role's girl raised to intimacy 2 by gifts on the girl screen (as the shoot
    /// needs): the model round picks her, the shoot starts for the level's energy; with the magnifier
    /// and slow motion bought in the photo shop (5107), a photo when the dial shows the pose's peak
    /// scores near its most, two at its lowest next to nothing, and the round fails short of the target.</summary>
    [Fact]
    public void ModelRoundShootsWithTheGirlRaisedByGifts()
    {
        const string Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes", Dream = "UIWindows/UI_Girl/MGirlDream/", Buy = "call UIWindows/UI_Shop/ShowPanel BuyBtnClick", Ok = "call UIWindowMgr/MUIDialogManage/MBuyDialog OnClickOkBtn";
        GameFixture.ToLogin();
        game.FirstLogin("Tester");
        Home();
        Run("click UI_Dormitory/ButtonGirl/Btn", "click UIWindows/UI_Girl/buttonShowGift", "click " + Dream + "GiveBtn", Yes,
            "toggle " + Dream + "BagGroup/goods13002/Btn", "click " + Dream + "GiveBtn", Yes, "click " + Dream + "GiveBtn", Yes, "click UIWindows/UI_Girl/buttonExit");
        Home();
        int energy = Wealth.Energy;
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityAD/StartBtn");
        UI_Stage stage = Await<UI_Stage>();
        UI_Stage_ModelInfo round = stage.ModelInfo;
        Run("call UI_Stage OnClickShop", "call UIWindows/UI_Shop/Group/ShopPerfab(Clone) OnButtonClick", Buy, Ok, "call UIWindows/UI_Shop/Group/ShopPerfab(Clone)#2 OnButtonClick", Buy, Ok, "call UIWindows/UI_Shop OnClickBackBtn");
        Run("call UI_Stage/Startpanel OnClickAuditionBtn", "call UI_Stage/ModelInfo OnClickStartBtn");
        Until(() => round.GameInfo.activeSelf);
        Assert.True(Wealth.Energy < energy);
        Until(() => round.Countdown.text == "1" && !round.Countdown.gameObject.activeSelf);
        Run("call UI_Stage/ModelInfo OnDashboardBtnClick", Yes);
        Until(() => round.UpdateProgressBar.fillAmount > 0.97f);
        Run("call UI_Stage/ModelInfo OnClickPhotograph");
        Until(() => round.ProgressNum.text == "2 / 3");
        Run("call UI_Stage/ModelInfo/ScreenShot OnGoBtnClick", "call UI_Stage/ModelInfo OnSpeedBtnClick", Yes);
        Assert.False(round.SlowBtn.gameObject.activeSelf);
        foreach (string progress in new[] { "3 / 3", "3 / 3" })
        {
            Until(() => round.UpdateProgressBar.fillAmount < 0.03f);
            Run("call UI_Stage/ModelInfo OnClickPhotograph");
            Until(() => round.ProgressNum.text == progress);
            Run("call UI_Stage/ModelInfo/ScreenShot OnGoBtnClick");
        }
        Until(() => stage.ScoreInfo.NextBtn.activeSelf);
        int[] scores = stage.ScoreInfo.group.GetComponentsInChildren<UnityEngine.UI.Text>().Where(t => t.name == "ScoreText").Select(t => int.Parse(t.text.Split('+')[1])).ToArray();
        Assert.True(scores.Length == 3 && scores[0] >= 90 && scores[1] <= 4 && scores[2] <= 4, string.Join(",", scores));
        Run("call UI_Stage ShowRewardInfo");
        Assert.True(stage.FailPanel.activeSelf);
        Close<UI_Stage>();
    }
}
