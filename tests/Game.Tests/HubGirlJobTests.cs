using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests;

/// <summary>The home hub's and the girls' jobs (sections B and C of the jobs list) against the
/// server stand-in, from the home screen of a logged-in player.</summary>
[Collection("Game")]
public class HubGirlJobTests
{
    readonly GameFixture game;
    public HubGirlJobTests(GameFixture game) { this.game = game; }

    /// <summary>The girl the role was created with (UI_CreatRole's choice).</summary>
    const int FirstGirl = 1217001000;

    /// <summary>The girl screen of a new role (its girl as the server starts her, its start kit).</summary>
    UI_Girl NewGirl()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Tester");
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn");
        return GameFixture.Open<UI_Girl>();
    }

    const string Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes", Dream = "UIWindows/UI_Girl/MGirlDream/";

    /// <summary>The date at her place dialled, hurried for diamonds and started: its task opens.</summary>
    static UI_Task Date(UI_Girl girl, int left)
    {
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate");
        Assert.Equal(left, girl.MGirlDate.GetComponentsInChildren<DatePlaceItem>()[0].countLeft);
        GameFixture.Run("click UIWindows/UI_Girl/MGirlDate/girlDateGrid/datePlacePrefab(Clone)/Btn", Yes);
        Assert.Equal(2, girl.CurrentGirlData.DatingData.DatingStatus);
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate", Yes);
        Assert.Equal(3, girl.CurrentGirlData.DatingData.DatingStatus);
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate");
        string log = GameFixture.Until(() => GameFixture.Open<UI_Task>() != null);
        Assert.True(GameFixture.Open<UI_Task>() != null, log);
        return GameFixture.Open<UI_Task>();
    }

    /// <summary>The task window's dialogue box (or another of its buttons) pressed until the condition
    /// holds (a line, the choices, a fight, the end).</summary>
    static void Talk(Func<bool> until, string press = "click UIWindows/UI_Task/TaskDialogGameObject")
    {
        Func<bool> talking = () => GameFixture.Open<UI_Task>() != null && GameFixture.Open<UI_Task>().TaskDialogGameObject.activeInHierarchy;
        string log = "";
        for (int i = 0; i < 12 && !until(); i++)
        {
            if (talking()) log += GameFixture.Run(press);
            log += GameFixture.Until(() => until() || talking(), 60);
        }
        Assert.True(until(), log);
    }

    /// <summary>The choices the task window lists.</summary>
    static TaskLabelItem[] Choices() => GameFixture.Open<UI_Task>()?.TaskLabelGrid.GetComponentsInChildren<TaskLabelItem>() ?? new TaskLabelItem[0];

    /// <summary>The date's walk chosen: the choices go, its talk (pressed on with press) brings a fight,
    /// which is played at its fastest speed to the win and left.</summary>
    static void Walk(string press)
    {
        GameFixture.Click(Choices().Single(c => c.taskId == 91402).buttonPress);
        Assert.Empty(Choices());
        Talk(() => GameFixture.Open<UI_BattleNew>() != null, press);
        UI_Battle_Detail battle = GameFixture.Open<UI_BattleNew>().battleDetail;
        Assert.False(battle.ResurrectionPanel.activeInHierarchy || battle.RelultPanel.gameObject.activeInHierarchy);
        while (battle.GameSpeed != battle.X3Speed) GameFixture.Call(battle, "OnAccelerateBtnClick");
        string log = GameFixture.Until(() => battle.RelultPanel.gameObject.activeSelf, 3000);
        Assert.True(battle.RelultPanel.gameObject.activeSelf, log);
        GameFixture.Call(GameFixture.Open<UI_BattleNew>(), "OnQuit");
    }

    /// <summary>Jobs 20 and 23: the girls' list and her profile: her name from the server, her intimacy
    /// and the next rank's, her looks and element, her power-love rewards (g_task_girl), one a kind of need.</summary>
    [Fact]
    public void GirlProfileShowsHerNameIntimacyAndRewards()
    {
        UI_Girl girl = NewGirl();
        GirlItem item = Assert.Single(girl.girlGrid.GetComponentsInChildren<GirlItem>());
        Assert.True(item.toggle.isOn);
        Assert.Equal("Girl One", item.TextName.text);

        GameFixture.Run("click UIWindows/UI_Girl/buttonGirlData");
        Assert.Equal("Girl One", girl.girl_Data.TextName.text);
        Assert.EndsWith(">0</color>/100", girl.girl_Data.girlIntimacy.text);
        UI_GirlData data = girl.girl_Data;
        Assert.Equal(new[] { "Fair", "Average", "Slender", "Light" }, new[] { data.girlSkin, data.girlChest, data.girlLeg, data.Attribute }.Select(t => t.textComp.text));
        Assert.Equal(new[] { 1, 4 }, girl.girl_Data.Grid.GetComponentsInChildren<PowerLoveItem>().Select(i => i.GTaskGirl.needType).OrderBy(t => t));
        Assert.False(girl.girl_Data.RewardText.gameObject.activeInHierarchy);   // no reward claimed
    }

    /// <summary>Jobs 22 and 20: gifts raise her intimacy (two music boxes lift her a rank, which the
    /// level-up push shows); her dream, refused until its gifts are given, then raises her rank cap;
    /// the declare button gives her roses, no more than are held; with them, at rank 2 (whose gate is
    /// rank 3's lock row), her declare date takes her to rank 3.</summary>
    [Fact]
    public void GiftsRaiseHerRankAndHerDreamRaisesHerCap()
    {
        UI_Girl girl = NewGirl();
        GameFixture.Run("click UIWindows/UI_Girl/buttonShowGift");
        Assert.False(girl.MGirlDream.DetailName.gameObject.activeInHierarchy);   // no dream item picked
        Assert.Contains("tip: Her dream is not yet fulfilled.", GameFixture.Run("click " + Dream + "Upgrade"));
        GameFixture.Run("toggle " + Dream + "DreamGrid/MDreamItem(Clone)#2/toggle");   // the music box's gains
        Assert.Equal(new[] { "60", "2" }, new[] { girl.MGirlDream.DetailIntimacy, girl.MGirlDream.DetailCharm }.Select(l => l.transform.GetChild(0).GetComponent<UIText>().textComp.text));

        // A hairpin given: its reward popup (which rises away in 2 s, before the Player's usual idle) names her and the gift.
        SingleDropItem[] before = UIWindowMgr._inst.SingleDrop.GetComponentsInChildren<SingleDropItem>();
        SingleDropItem popup = null;
        int quiet = PlayerShell.QuietFrames;
        PlayerShell.QuietFrames = 1;
        try { GameFixture.Run("click " + Dream + "GiveBtn", Yes); }
        finally { PlayerShell.QuietFrames = quiet; }
        GameFixture.Until(() => (popup = UIWindowMgr._inst.SingleDrop.GetComponentsInChildren<SingleDropItem>().Except(before)
            .FirstOrDefault(p => p.textLeft.textComp.text.Contains("Hairpin"))) != null);
        Assert.StartsWith("Girl One", popup?.textLeft.textComp.text);

        // The music box's charm is named and counted; a hairpin gives none, so neither shows.
        GameFixture.Run("toggle " + Dream + "BagGroup/goods13002/Btn");
        Assert.Equal(new[] { "Charm", "2" }, new[] { girl.MGirlDream.CurrentItemCharmName, girl.MGirlDream.CurrentItemCharmNum }.Select(l => l.textComp.text));
        GameFixture.Run("toggle " + Dream + "BagGroup/goods13001/Btn");
        Assert.False(girl.MGirlDream.CurrentItemCharmNum.gameObject.activeInHierarchy);
        GameFixture.Run("toggle " + Dream + "BagGroup/goods13002/Btn", "click " + Dream + "GiveBtn", Yes, "click " + Dream + "GiveBtn", Yes);
        GirlData data = girl.CurrentGirlData;
        Assert.Equal(2, data.BasicData.IntimateLevel);
        Assert.Equal(5 + 2 * 60 - 100, data.BasicData.Intimacy);
        Assert.Equal("Intimacy rank 2", girl.UIGirlLevelUp.NewLevel.text);
        Assert.Equal(3, data.BasicData.MaxRank);

        GameFixture.Run("click " + Dream + "Upgrade");
        Assert.Equal(4, data.BasicData.MaxRank);
        Assert.Equal(2, data.DreamData.DreamID);

        GameFixture.Run("click " + Dream + "BackBtn", "click UIWindows/UI_Girl/buttonDeclare", "type UIWindowMgr/MUIDialogManage/MGiveDialog/GiveNumText 5",
            "call UIWindowMgr/MUIDialogManage/MGiveDialog OnClickOkBtn");
        Assert.Equal(2, data.FlowerData.FlowerNum);
        GameFixture.Run("click UIWindows/UI_Girl/buttonDeclare", "click UIWindows/UI_Girl/MGirlDate/girlDateGrid/datePlacePrefab(Clone)/Btn", Yes,
            "click UIWindows/UI_Girl/buttonDeclare", Yes, "click UIWindows/UI_Girl/buttonDeclare");
        Assert.True(data.BasicData.IntimateLevel == 3 && data.FlowerData.FlowerNum == 0);
        // The rank 3 level-up pulses only her new star: rank 2's star, pulsing since its own level-up, stops at its size.
        Assert.Equal("Intimacy rank 3", girl.UIGirlLevelUp.NewLevel.text);
        for (int i = 0; i < 5; i++)
        {
            GameFixture.Run("wait 7");
            Assert.True(girl.UIGirlLevelUp.Relationship[1].transform.localScale == Vector3.one, girl.UIGirlLevelUp.Relationship[1].transform.localScale.ToString());
        }
    }

    /// <summary>Job 23: a power-love reward she has reached (intimacy 5, by a hairpin) is claimed once;
    /// one not reached cannot be; Back closes the window.</summary>
    [Fact]
    public void PowerLoveRewardIsClaimedOnceReached()
    {
        NewGirl();
        GameFixture.Run("click UIWindows/UI_Girl/buttonShowGift", "click " + Dream + "GiveBtn", Yes, "click " + Dream + "BackBtn", "click UIWindows/UI_Girl/PowerLoveBtn");
        UI_PowerLove love = GameFixture.Open<UI_PowerLove>();
        PowerLoveItem[] items = love.PowerLoveGrid.GetComponentsInChildren<PowerLoveItem>();
        Assert.False(items.Single(i => i.GTaskGirl.needType == 4).ReceiveBtn.interactable);
        PowerLoveItem reached = items.Single(i => i.GTaskGirl.needType == 1);
        Assert.True(reached.ReceiveBtn.interactable && !love.RewardText.gameObject.activeInHierarchy);
        int money = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money;

        GameFixture.Click(reached.ReceiveBtn);
        Assert.True(love.ReceiveInfo.activeSelf && love.RewardText.gameObject.activeInHierarchy);
        Assert.Equal("100 coins", love.RewardText.textComp.text);
        Assert.Equal(money + 100, Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money);
        Assert.Contains(1, Globals.Instance.mPushMessageManager.PowerLoveCompleteDic[1]);
        Assert.False(reached.ReceiveBtn.interactable);
        // Back closes the window, her profile never opened.
        int exceptions = PlayerLoop.Exceptions.Count;
        GameFixture.Run("click UIWindows/UI_PowerLove/BackBtn");
        Assert.True(GameFixture.Open<UI_PowerLove>() == null && PlayerLoop.Exceptions.Count == exceptions);
    }

    /// <summary>Jobs 21, 24 and 25: a date is dialled (energy), hurried (diamonds) and started, which plays
    /// its task: its talk and a CG, then two choices: the boat, which asks more diamonds than held, is
    /// refused; the walk brings a fight, then the next task of the chain, which closes the story. The
    /// place's second date is played skipping its talk; with none left the place is refused before any
    /// dial, while her second place is dialled. The story seen is in the girl's gallery, with the next one's tip, and replays there.
    /// The second place, the Cinema, plays its own story.</summary>
    [Fact]
    public void DatesPlayTheirStoryUntilThePlaceHasNoneLeft()
    {
        UI_Girl girl = NewGirl();
        int energy = GameFixture.Wealth.Energy;
        UI_Task task = Date(girl, 2);
        GameFixture.Until(() => task.TalkText.textComp.text == "What a fine day for the park.");
        Assert.Equal("What a fine day for the park.", task.TalkText.textComp.text);
        Talk(() => Choices().Length == 2);
        Assert.Equal("Walk by the lake", Localization.findLocText(Choices().Single(c => c.taskId == 91402).uitextTalk.text));
        Assert.Contains("tip: Not enough diamonds.", GameFixture.Click(Choices().Single(c => c.taskId == 91403).buttonPress));
        Walk("click UIWindows/UI_Task/TaskDialogGameObject");
        Talk(() => GameFixture.Open<UI_Task>()?.TalkText.textComp.text == "The sun is setting. I had a lovely day.");
        Talk(() => GameFixture.Open<UI_Task>() == null);
        Assert.NotNull(GameFixture.Open<UI_Girl>());
        Assert.False(girl.DatingTime.gameObject.activeInHierarchy);   // the date is over: no "ready" line

        const string SkipAll = "click UIWindows/UI_Task/SkipAllBtn";
        Date(girl, 1);
        Talk(() => Choices().Length == 2, SkipAll);
        Walk(SkipAll);
        Talk(() => GameFixture.Open<UI_Task>() == null, SkipAll);
        Assert.Equal(energy - 10, GameFixture.Wealth.Energy);
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate");
        Assert.Equal(new[] { 0, 2 }, girl.MGirlDate.GetComponentsInChildren<DatePlaceItem>().Select(p => p.countLeft));
        Assert.Contains("tip: No dates left at this place today.", GameFixture.Run("click UIWindows/UI_Girl/MGirlDate/girlDateGrid/datePlacePrefab(Clone)/Btn"));
        Assert.Equal(-1, Globals.Instance.MGameDataManager.mCurDatingGirlID);
        GameFixture.Run("click UIWindows/UI_Girl/MGirlDate/girlDateGrid/datePlacePrefab(Clone)#2/Btn", Yes);   // her second place is still dialled
        Assert.Equal(2, girl.CurrentGirlData.DatingData.DatingStatus);

        const string Next = "Bring her roses and tell her how you feel to hear her answer.";
        GameFixture.Run("click UIWindows/UI_Girl/StoryBtn", "toggle UIWindows/UI_Girl/MUIGirlStory/GirlGridTrans/GirlItem1217001000/ItemTog");
        Assert.Equal(new[] { "Girl One", Next, "Chapter 1: First dates" }, girl.MUIGirlStory.GetComponentsInChildren<UIText>().Select(t => t.textComp.text));
        GameFixture.Run("click UIWindows/UI_Girl/MUIGirlStory/ChapterObj/ChapterGridTrans/StoryChapterItem1#2/StoryBtn");
        Assert.Equal(new[] { "Girl One", Next, "A day at the park" }, girl.MUIGirlStory.GetComponentsInChildren<UIText>().Select(t => t.textComp.text));
        GameFixture.Run("click UIWindows/UI_Girl/MUIGirlStory/StoryObj/StoryGridTrans/StoryTitleItem1#2/StoryBtn");
        GameFixture.Until(() => GameFixture.Open<UI_Task>()?.TalkText.textComp.text == "What a fine day for the park.");
        Assert.Equal("What a fine day for the park.", GameFixture.Open<UI_Task>()?.TalkText.textComp.text);

        // Her second place, the Cinema, hurried and started, plays its own story: popcorn is paid for.
        Talk(() => GameFixture.Open<UI_Task>() == null, SkipAll);
        int money = GameFixture.Wealth.Money;
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate", Yes, "click UIWindows/UI_Girl/buttonDate");
        GameFixture.Until(() => GameFixture.Open<UI_Task>()?.TalkText.textComp.text == "The lights are going down. I love the cinema.");
        Assert.Equal("The lights are going down. I love the cinema.", GameFixture.Open<UI_Task>()?.TalkText.textComp.text);
        Talk(() => Choices().Length == 2);
        GameFixture.Click(Choices().Single(c => Localization.findLocText(c.uitextTalk.text) == "Popcorn for two (100 gold)").buttonPress);
        Talk(() => GameFixture.Open<UI_Task>()?.TalkText.textComp.text == "What a film! Thank you for tonight.");
        Assert.Equal(money - 100 + 50, GameFixture.Wealth.Money);
    }

    /// <summary>Job 26: the wardrobe's tabs open at intimacy rank 2, so a new girl's are refused; a dress
    /// bought in the wardrobe's shop (5101) is put on her (its model's bones found) once two music boxes
    /// have lifted her a rank, and her photo is taken.</summary>
    [Fact]
    public void DressBoughtInTheWardrobeShopIsPutOn()
    {
        const string Cloth = "UIWindows/UI_ChangeCloth/", Suits = Cloth + "clothGrid/bagTypeItemPrefab(Clone)#3/toggle";
        NewGirl();
        GameFixture.Run("click UIWindows/UI_Girl/buttonExit", "click UI_Dormitory/ButtonChangeClothes/Btn");
        Assert.Contains("to open Suits.", GameFixture.Run("toggle " + Suits));   // the tab's own name (4017)
        Assert.Empty(GameFixture.Open<UI_ChangeCloth>().bagGrid.GetComponentsInChildren<ChangeItem>());

        GameFixture.Run("click " + Cloth + "buttonClothShop", "call UIWindows/UI_Shop/Group/ShopPerfab(Clone)#3 OnButtonClick", "call UIWindows/UI_Shop/ShowPanel BuyBtnClick", Yes,
            "call UIWindows/UI_Shop OnClickBackBtn", "click " + Cloth + "buttonExit", "click UI_Dormitory/ButtonGirl/Btn", "click UIWindows/UI_Girl/buttonShowGift",
            "toggle " + Dream + "BagGroup/goods13002/Btn", "click " + Dream + "GiveBtn", Yes, "click " + Dream + "GiveBtn", Yes, "click UIWindows/UI_Girl/buttonExit");
        GameFixture.Run("click UI_Dormitory/ButtonChangeClothes/Btn", "toggle " + Suits);
        Assert.Equal(12001, Assert.Single(GameFixture.Open<UI_ChangeCloth>().bagGrid.GetComponentsInChildren<ChangeItem>()).Data.MItemData.BasicData.LogicID);
        int faults = PlayerLoop.Exceptions.Count;
        GameFixture.Run("click " + Cloth + "bagGrid/itemPrefab(Clone)/Btn", "wait 10", "click " + Cloth + "buttonSave", Yes);
        Assert.True(PlayerLoop.Exceptions.Count == faults, string.Join("\n", PlayerLoop.Exceptions.Skip(faults)));
        Assert.Equal(12001, Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(1).ClothDatas[11].MItemData.BasicData.LogicID);
        GameFixture.Run("click " + Cloth + "buttonPhoto");
    }

    /// <summary>Job 11: a function button opens its window over the home screen, which hides; the
    /// window's exit shows home again.</summary>
    [Fact]
    public void HomeHidesUnderAWindowAndComesBackWhenItCloses()
    {
        UI_Dormitory home = game.AtHome();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn");
        Assert.NotNull(GameFixture.Open<UI_Girl>());
        Assert.False(home.gameObject.activeSelf);

        GameFixture.Run("click UIWindows/UI_Girl/buttonExit");
        Assert.Null(GameFixture.Open<UI_Girl>());
        Assert.True(home.gameObject.activeSelf);
    }

    /// <summary>Job 14: the daily tasks and the liveness rewards; the reward the liveness reaches is lit and claimed for its
    /// money, and stays claimed when the list is opened again; the one above the day's date (20) is refused, and claimed
    /// once the arena challenge, from its task's go-to, brings the liveness to it.</summary>
    [Fact]
    public void DailyTasksShowAndClaimAReachedReward()
    {
        UI_Girl girl = NewGirl();
        const string SkipAll = "click UIWindows/UI_Task/SkipAllBtn";
        Date(girl, 2);
        Talk(() => Choices().Length == 2, SkipAll);
        Walk(SkipAll);
        Talk(() => GameFixture.Open<UI_Task>() == null, SkipAll);
        GameFixture.Run("click UIWindows/UI_Girl/buttonExit", "click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityInfo/DailyRewardBtn");
        UI_DailyTask daily = Globals.Instance.UISTown.MUIDormitory.DailyRewardInfo;
        Assert.True(daily.gameObject.activeInHierarchy);
        Assert.Equal(GameMgr.inst.g_task_daily_k.Count, daily.grid.GetComponentsInChildren<DailyTaskItem>().Length);
        Assert.True(daily.item1.light.gameObject.activeSelf);

        int money = GameFixture.Wealth.Money;
        GameFixture.Run("call UI_Dormitory/ActivityInfo/DailyRewardInfo/item1 OnclickIcon");
        Assert.False(daily.item1.light.gameObject.activeSelf);
        Assert.Equal(money += GameMgr.inst.g_task_daily_reward_k[1].RewardCount, GameFixture.Wealth.Money);

        GameFixture.Run("click UI_Dormitory/ActivityInfo/DailyRewardBtn");
        Assert.False(daily.item1.light.gameObject.activeSelf);
        GameFixture.Run("call UI_Dormitory/ActivityInfo/DailyRewardInfo/item1 OnclickIcon");
        Assert.Equal("19096", GameFixture.Tip());
        Assert.Equal("20", daily.sliderNum.text);
        Assert.False(daily.item2.light.gameObject.activeSelf);
        GameFixture.Run("call UI_Dormitory/ActivityInfo/DailyRewardInfo/item2 OnclickIcon");
        Assert.Equal("26702", GameFixture.Tip());
        Assert.Equal(money, GameFixture.Wealth.Money);

        GameFixture.Call(daily.grid.GetComponentsInChildren<DailyTaskItem>()[1], "OnclickGoTo");   // the arena's (g_task_daily 8)
        UI_Arena_DekaronPanel panel = GameFixture.Open<UI_Arena>().DekaronPanel;
        GameFixture.Until(() => panel.Group.GetComponentsInChildren<UI_Arena_PlayerPerfab>().Length == 3);
        GameFixture.Call(panel.Group.GetComponentsInChildren<UI_Arena_PlayerPerfab>().Single(r => r.Info.ranking == panel.changeRank - 1), "OnBtnClick");
        GameFixture.Until(() => GameFixture.Open<UI_BattleNew>() != null);
        UI_Battle_Detail battle = GameFixture.Open<UI_BattleNew>().battleDetail;
        while (battle.GameSpeed != battle.X3Speed) GameFixture.Call(battle, "OnAccelerateBtnClick");
        GameFixture.Until(() => battle.PvpWinShow.activeSelf, 3000);
        GameFixture.Call(GameFixture.Open<UI_BattleNew>(), "OnQuit");
        GameFixture.Call(GameFixture.Open<UI_Arena>(), "OnClose");
        GameFixture.Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityInfo/DailyRewardBtn");
        Assert.Equal("40", daily.sliderNum.text);
        Assert.True(daily.item2.light.gameObject.activeSelf);
        GameFixture.Run("call UI_Dormitory/ActivityInfo/DailyRewardInfo/item2 OnclickIcon");
        Assert.Equal(money + GameMgr.inst.g_task_daily_reward_k[2].RewardCount, GameFixture.Wealth.Money);
        // The activity panel closed, the bare home shows no daily panel, nor its button.
        GameFixture.Call(Globals.Instance.UISTown.MUIDormitory, "CloseActivtyInfo");
        Assert.False(daily.gameObject.activeInHierarchy || Globals.Instance.UISTown.MUIDormitory.DailyRewardBtn.gameObject.activeInHierarchy);
        GameFixture.ToLogin();   // the role's arena rank has moved: the next test's home is a new role's
    }

}
