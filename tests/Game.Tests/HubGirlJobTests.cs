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

    static T Window<T>() where T : MonoBehaviour
    {
        T window = UIWindowMgr.GetUIWindow<T>();
        return window != null && window.gameObject.activeInHierarchy ? window : null;
    }

    /// <summary>Yes on the confirmation box, when it is showing.</summary>
    static void Confirm()
    {
        if (UIWindowMgr._inst.MUIDialogManage.MessageBox.messageBoxTwoIcon.activeSelf)
            GameFixture.Run("click UIWindowMgr/MUIDialogManage/MessageBox/buttonYes");
    }

    /// <summary>The home screen with no window over it.</summary>
    UI_Dormitory Home()
    {
        foreach (MonoBehaviour w in new MonoBehaviour[] { Window<UI_Girl>(), Window<UI_DormitoryChoose>(), Window<UI_Pot>(),
                     Window<UI_DormitoryChangeGirl>(), Window<UI_PlayerTipsCg>(), Window<UI_PowerLove>() })
            if (w != null) UIWindowMgr.close(w, true);
        UIWindowMgr._inst.MUIDialogManage.MessageBox.messageBoxTwoIcon.SetActive(false);
        PlayerShell.RunUntilIdle();
        Globals.Instance.MGameDataManager.mCurDatingGirlID = -1;
        return game.AtHome();
    }

    /// <summary>Job 11: a function button opens its window over the home screen, which hides; the
    /// window's exit shows home again.</summary>
    [Fact]
    public void HomeHidesUnderAWindowAndComesBackWhenItCloses()
    {
        UI_Dormitory home = Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn");
        Assert.NotNull(Window<UI_Girl>());
        Assert.False(home.gameObject.activeSelf);

        GameFixture.Run("click UIWindows/UI_Girl/buttonExit");
        Assert.Null(Window<UI_Girl>());
        Assert.True(home.gameObject.activeSelf);
    }

    /// <summary>Job 20: the girls' list holds the role's girl from the server, selected, with her intimacy bar.</summary>
    [Fact]
    public void GirlListSelectsTheRolesGirl()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn");
        UI_Girl girls = Window<UI_Girl>();
        GirlItem item = Assert.Single(girls.girlGrid.GetComponentsInChildren<GirlItem>());
        Assert.Equal(FirstGirl, item.girldata.BasicData.LogicID);
        Assert.True(item.toggle.isOn);
        Assert.Equal(FirstGirl, girls.CurrentGirlId);
        Assert.Contains("/ 100", girls.textInitmacyMax.text);
    }

    /// <summary>Job 21: the date button lists the girl's places; choosing one and confirming dials
    /// her, and the server's answer marks her as the girl being dated.</summary>
    [Fact]
    public void DatingListsThePlacesAndDialsTheGirl()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn", "click UIWindows/UI_Girl/buttonDate");
        GirlDate date = Window<UI_Girl>().MGirlDate;
        Assert.True(date.gameObject.activeInHierarchy);
        DatePlaceItem place = Assert.Single(date.GetComponentsInChildren<DatePlaceItem>());

        place.Btn.onClick.Invoke();
        Confirm();
        Assert.Equal(FirstGirl, Globals.Instance.MGameDataManager.mCurDatingGirlID);
    }

    /// <summary>Job 14: the daily tasks and the liveness rewards; the reward the liveness reaches is lit and claimed.</summary>
    [Fact]
    public void DailyTasksShowAndClaimAReachedReward()
    {
        UI_Dormitory home = Home();
        GameFixture.Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/DailyRewardBtn");
        UI_DailyTask daily = home.DailyRewardInfo;
        Assert.True(daily.gameObject.activeInHierarchy);
        Assert.Single(daily.grid.GetComponentsInChildren<DailyTaskItem>());
        Assert.True(daily.item1.light.gameObject.activeSelf);

        daily.item1.OnclickIcon();
        PlayerShell.RunUntilIdle();
        Assert.False(daily.item1.light.gameObject.activeSelf);
    }

    /// <summary>A place with no dates left is refused on the client: no dial is sent.</summary>
    [Fact]
    public void DatingPlaceWithNoDatesLeftIsNotDialled()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn", "click UIWindows/UI_Girl/buttonDate");
        DatePlaceItem place = Assert.Single(Window<UI_Girl>().MGirlDate.GetComponentsInChildren<DatePlaceItem>());
        place.countLeft = 0;

        place.Btn.onClick.Invoke();
        Confirm();
        Assert.Equal(-1, Globals.Instance.MGameDataManager.mCurDatingGirlID);
    }

    /// <summary>Job 23: the power-love screen lists the girls.</summary>
    [Fact]
    public void PowerLoveListsTheGirls()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn", "click UIWindows/UI_Girl/PowerLoveBtn");
        UI_PowerLove love = Window<UI_PowerLove>();
        Assert.Single(love.GirlGroup.GetComponentsInChildren<Toggle>());
    }

    /// <summary>Job 25: the story button asks for the seen CGs; the answer opens the story gallery.</summary>
    [Fact]
    public void StoryButtonOpensTheGallery()
    {
        Home();
        GameFixture.Run("click UI_Dormitory/ButtonGirl/Btn", "click UIWindows/UI_Girl/StoryBtn");
        UI_GirlStory story = Window<UI_Girl>().MUIGirlStory;
        Assert.True(story.gameObject.activeSelf);
        Assert.NotEmpty(story.GirlGridTrans.GetComponentsInChildren<GirlStoryPrefab>());
    }
}
