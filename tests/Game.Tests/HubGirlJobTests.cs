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

    /// <summary>Yes on the confirmation box, when it is showing.</summary>
    static void Confirm()
    {
        if (UIWindowMgr._inst.MUIDialogManage.MessageBox.messageBoxTwoIcon.activeSelf)
            GameFixture.Run("click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes");
    }

    /// <summary>The home screen with no window over it.</summary>
    UI_Dormitory Home()
    {
        foreach (MonoBehaviour w in new MonoBehaviour[] { GameFixture.Open<UI_Girl>(), GameFixture.Open<UI_DormitoryChoose>(), GameFixture.Open<UI_Pot>(),
                     GameFixture.Open<UI_DormitoryChangeGirl>(), GameFixture.Open<UI_PlayerTipsCg>(), GameFixture.Open<UI_PowerLove>() })
            if (w != null) UIWindowMgr.close(w, true);
        UIWindowMgr._inst.MUIDialogManage.MessageBox.messageBoxTwoIcon.SetActive(false);
        PlayerShell.RunUntilIdle();
        Globals.Instance.MGameDataManager.mCurDatingGirlID = -1;
        return game.AtHome();
    }

    /// <summary>The girl screen of a new role (its girl as the server starts her, its start kit).</summary>
    UI_Girl NewGirl()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Tester");
        Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn");
        return GameFixture.Open<UI_Girl>();
    }

    const string Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes", Dream = "UIWindows/UI_Girl/MGirlDream/";

    /// <summary>The date at her place dialled, hurried for diamonds and started: its task opens.</summary>
    static UI_Task Date(UI_Girl girl)
    {
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate", "click UIWindows/UI_Girl/MGirlDate/girlDateGrid/datePlacePrefab(Clone)/Btn", Yes);
        Assert.Equal(2, girl.CurrentGirlData.DatingData.DatingStatus);
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate", Yes);
        Assert.Equal(3, girl.CurrentGirlData.DatingData.DatingStatus);
        GameFixture.Run("click UIWindows/UI_Girl/buttonDate");
        string log = GameFixture.Until(() => GameFixture.Open<UI_Task>() != null);
        Assert.True(GameFixture.Open<UI_Task>() != null, log);
        return GameFixture.Open<UI_Task>();
    }

    /// <summary>The task window's dialogue box pressed until the condition holds (a line, the choices, a fight).</summary>
    static void Talk(Func<bool> until)
    {
        Func<bool> talking = () => GameFixture.Open<UI_Task>() != null && GameFixture.Open<UI_Task>().TaskDialogGameObject.activeInHierarchy;
        string log = "";
        for (int i = 0; i < 12 && !until(); i++)
        {
            if (talking()) log += GameFixture.Run("click UIWindows/UI_Task/TaskDialogGameObject");
            log += GameFixture.Until(() => until() || talking(), 60);
        }
        Assert.True(until(), log);
    }

    /// <summary>Jobs 20 and 23: the girls' list and her profile: her name from the server, her intimacy
    /// and the next rank's, her power-love rewards (g_task_girl), one a kind of need.</summary>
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
        Assert.Equal(new[] { 1, 4 }, girl.girl_Data.Grid.GetComponentsInChildren<PowerLoveItem>().Select(i => i.GTaskGirl.needType).OrderBy(t => t));
    }

    /// <summary>Job 21: a date is dialled (energy), hurried (diamonds) and started, which plays its task;
    /// each place has two dates, and a place with none left is refused before any dial.</summary>
    [Fact]
    public void DatesAtAPlaceRunOut()
    {
        UI_Girl girl = NewGirl();
        int energy = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy;
        for (int left = 2; left > 0; left--)
        {
            GameFixture.Run("click UIWindows/UI_Girl/buttonDate");
            Assert.Equal(left, Assert.Single(girl.MGirlDate.GetComponentsInChildren<DatePlaceItem>()).countLeft);
            Date(girl).OnClose();
            girl.ShowMode();
        }
        Assert.Equal(energy - 10, Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Energy);

        GameFixture.Run("click UIWindows/UI_Girl/buttonDate");
        Assert.Equal(0, Assert.Single(girl.MGirlDate.GetComponentsInChildren<DatePlaceItem>()).countLeft);
        Assert.Contains("tip: No dates left at this place today.", GameFixture.Run("click UIWindows/UI_Girl/MGirlDate/girlDateGrid/datePlacePrefab(Clone)/Btn"));
        Assert.Equal(-1, Globals.Instance.MGameDataManager.mCurDatingGirlID);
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
        Assert.Contains("tip: Her dream is not yet fulfilled.", GameFixture.Run("click " + Dream + "Upgrade"));

        GameFixture.Run("click " + Dream + "GiveBtn", Yes, "toggle " + Dream + "BagGroup/goods13002/Btn", "click " + Dream + "GiveBtn", Yes, "click " + Dream + "GiveBtn", Yes);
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
    }

    /// <summary>Job 23: a power-love reward she has reached (intimacy 5, by a hairpin) is claimed once;
    /// one not reached cannot be.</summary>
    [Fact]
    public void PowerLoveRewardIsClaimedOnceReached()
    {
        NewGirl();
        GameFixture.Run("click UIWindows/UI_Girl/buttonShowGift", "click " + Dream + "GiveBtn", Yes, "click " + Dream + "BackBtn", "click UIWindows/UI_Girl/PowerLoveBtn");
        UI_PowerLove love = GameFixture.Open<UI_PowerLove>();
        PowerLoveItem[] items = love.PowerLoveGrid.GetComponentsInChildren<PowerLoveItem>();
        Assert.False(items.Single(i => i.GTaskGirl.needType == 4).ReceiveBtn.interactable);
        PowerLoveItem reached = items.Single(i => i.GTaskGirl.needType == 1);
        Assert.True(reached.ReceiveBtn.interactable);
        int money = Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money;

        reached.ReceiveBtn.onClick.Invoke();
        PlayerShell.RunUntilIdle();
        Assert.True(love.ReceiveInfo.activeSelf);
        Assert.Equal(money + 100, Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money);
        Assert.Contains(1, Globals.Instance.mPushMessageManager.PowerLoveCompleteDic[1]);
        Assert.False(reached.ReceiveBtn.interactable);
    }

    /// <summary>Jobs 24 and 25: a date's task plays its talk and a CG, then offers two choices: the boat,
    /// which asks more diamonds than held, is refused; the walk brings a fight, then the next task of the
    /// chain, which closes the story. The story seen is in the girl's gallery and replays there.</summary>
    [Fact]
    public void DateStoryPlaysToItsEndAndReplaysFromTheGallery()
    {
        UI_Girl girl = NewGirl();
        UI_Task task = Date(girl);
        GameFixture.Until(() => task.TalkText.textComp.text == "What a fine day for the park.");
        Assert.Equal("What a fine day for the park.", task.TalkText.textComp.text);
        TaskLabelItem[] Choices() => task.TaskLabelGameObject.activeInHierarchy ? task.TaskLabelGrid.GetComponentsInChildren<TaskLabelItem>() : new TaskLabelItem[0];
        Talk(() => Choices().Length == 2);

        Choices().Single(c => c.taskId == 91403).buttonPress.onClick.Invoke();
        Assert.Contains("tip: Not enough diamonds.", GameFixture.Run("wait 1"));
        Choices().Single(c => c.taskId == 91402).buttonPress.onClick.Invoke();
        Talk(() => GameFixture.Open<UI_BattleNew>() != null);
        UI_BattleNew battle = GameFixture.Open<UI_BattleNew>();
        battle.battleDetail.RelultPanel.gameObject.SetActive(false);   // hidden in the prefab, until the result shows it
        while (battle.battleDetail.GameSpeed != battle.battleDetail.X3Speed) battle.battleDetail.OnAccelerateBtnClick();
        GameFixture.Until(() => battle.battleDetail.RelultPanel.gameObject.activeSelf, 3000);
        battle.OnQuit();
        Talk(() => GameFixture.Open<UI_Task>()?.TalkText.textComp.text == "The sun is setting. I had a lovely day.");
        Talk(() => GameFixture.Open<UI_Task>() == null);
        Assert.NotNull(GameFixture.Open<UI_Girl>());

        GameFixture.Run("click UIWindows/UI_Girl/StoryBtn", "toggle UIWindows/UI_Girl/MUIGirlStory/GirlGridTrans/GirlItem1217001000/ItemTog",
            "click UIWindows/UI_Girl/MUIGirlStory/ChapterGridTrans/StoryChapterItem1#2/StoryBtn", "click UIWindows/UI_Girl/MUIGirlStory/StoryGridTrans/StoryTitleItem1#2/StoryBtn");
        GameFixture.Until(() => GameFixture.Open<UI_Task>()?.TalkText.textComp.text == "What a fine day for the park.");
        Assert.Equal("What a fine day for the park.", GameFixture.Open<UI_Task>()?.TalkText.textComp.text);
    }

    /// <summary>Job 26: the wardrobe's tabs open at intimacy rank 2, so a new girl's are refused; a dress
    /// bought in the wardrobe's shop (5101) is put on her once two music boxes have lifted her a rank,
    /// and her photo is taken.</summary>
    [Fact]
    public void DressBoughtInTheWardrobeShopIsPutOn()
    {
        const string Cloth = "UIWindows/UI_ChangeCloth/", Suits = Cloth + "clothGrid/bagTypeItemPrefab(Clone)#3/toggle";
        NewGirl();
        GameFixture.Run("click UIWindows/UI_Girl/buttonExit", "click UI_Dormitory/ButtonChangeClothes/Btn");
        Assert.Contains("tip: ", GameFixture.Run("toggle " + Suits));
        Assert.Empty(GameFixture.Open<UI_ChangeCloth>().bagGrid.GetComponentsInChildren<ChangeItem>());

        GameFixture.Run("click " + Cloth + "buttonClothShop", "call UIWindows/UI_Shop/Group/ShopPerfab(Clone)#3 OnButtonClick", "call UIWindows/UI_Shop/ShowPanel BuyBtnClick", Yes,
            "call UIWindows/UI_Shop OnClickBackBtn", "click " + Cloth + "buttonExit", "click UI_Dormitory/ButtonGirl/Btn", "click UIWindows/UI_Girl/buttonShowGift",
            "toggle " + Dream + "BagGroup/goods13002/Btn", "click " + Dream + "GiveBtn", Yes, "click " + Dream + "GiveBtn", Yes, "click UIWindows/UI_Girl/buttonExit");
        GameFixture.Run("click UI_Dormitory/ButtonChangeClothes/Btn", "toggle " + Suits);
        Assert.Equal(12001, Assert.Single(GameFixture.Open<UI_ChangeCloth>().bagGrid.GetComponentsInChildren<ChangeItem>()).Data.MItemData.BasicData.LogicID);
        GameFixture.Run("click " + Cloth + "bagGrid/itemPrefab(Clone)/Btn", "click " + Cloth + "buttonSave", Yes);
        Assert.Equal(12001, Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(1).ClothDatas[11].MItemData.BasicData.LogicID);
        GameFixture.Run("click " + Cloth + "buttonPhoto");
    }

    /// <summary>Job 11: a function button opens its window over the home screen, which hides; the
    /// window's exit shows home again.</summary>
    [Fact]
    public void HomeHidesUnderAWindowAndComesBackWhenItCloses()
    {
        UI_Dormitory home = Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn");
        Assert.NotNull(GameFixture.Open<UI_Girl>());
        Assert.False(home.gameObject.activeSelf);

        GameFixture.Run("click UIWindows/UI_Girl/buttonExit");
        Assert.Null(GameFixture.Open<UI_Girl>());
        Assert.True(home.gameObject.activeSelf);
    }

    /// <summary>Job 14: the daily tasks and the liveness rewards; the reward the liveness reaches is lit and claimed.</summary>
    [Fact]
    public void DailyTasksShowAndClaimAReachedReward()
    {
        UI_Dormitory home = Home();
        GameFixture.Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/DailyRewardBtn");
        UI_DailyTask daily = home.DailyRewardInfo;
        Assert.True(daily.gameObject.activeInHierarchy);
        Assert.Equal(GameMgr.inst.g_task_daily_k.Count, daily.grid.GetComponentsInChildren<DailyTaskItem>().Length);
        Assert.True(daily.item1.light.gameObject.activeSelf);

        daily.item1.OnclickIcon();
        PlayerShell.RunUntilIdle();
        Assert.False(daily.item1.light.gameObject.activeSelf);
    }

}
