using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>The adventure, battle and magic jobs from the home screen against the server stand-in,
/// through the game's own code.</summary>
[Collection("Game")]
public class BattleMagicJobTests
{
    readonly GameFixture game;
    public BattleMagicJobTests(GameFixture game) { this.game = game; }

    /// <summary>Frames until the condition holds (bounded); what the game logged meanwhile.</summary>
    /// <summary>The speed button, pressed up to its fastest setting (x3).</summary>
    static void Fastest(UI_Battle_Detail battle)
    {
        while (battle.GameSpeed != battle.X3Speed) battle.OnAccelerateBtnClick();
    }

    /// <summary>The dark seed activity's tile asks the server for the seeds; its answer opens the screen,
    /// whose evolve conditions (copies of its template row) read as the code wrote them. Of its rewards by
    /// rank the reached one's See shows its lines and total, which follow the light a study brought; the
    /// other names the rank it needs.</summary>
    [Fact]
    public void DarkSeedOpensFromItsTileWithItsConditions()
    {
        ToLogin();
        game.FirstLogin("Seeder");
        Run("click UI_Dormitory/ButtonStudy/Btn", "click UI_Study/toggleGroupStudyList/StudyItemPrefab(Clone)/ButtonStudy",
            "click UI_Study/toggleGroupFriendList/InviteFriendItemPrefab(Clone)/buttonInvite", "call UI_Study OnClickCloseReward", "click UI_Study/buttonExit");
        string log = Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityDarkSeed/StartBtn");
        UI_DarkSeed seed = Open<UI_DarkSeed>();
        Assert.True(seed != null, log);
        Assert.Equal(new[] { "Seed level 2: <color=#FF0000>1</color>/2", "Dark crystal x1: <color=#4D7E00>1</color>/1" },
            seed.DarkSeedConditionUIGrid.GetComponentsInChildren<UIText>().Select(c => c.textComp.text));
        Assert.Equal(new[] { "Work pay bonus (reached)", "Greater work pay bonus (needs rank C)" },
            seed.DarkSeedRewardUIGrid.GetComponentsInChildren<DarkSeedReward>().Select(r => r.RewardText.textComp.text));
        Assert.False(seed.SeeAdditonObj.activeInHierarchy);
        Run("click UI_DarkSeed/DarkSeedRewardUIGrid/MDarkSeedReward(Clone)/SeeBtn");
        Assert.Equal(new[] { "Diligence", "Total work pay: +3%" }, new[] { seed.SeeAdditonName, seed.AdditonText }.Select(l => l.textComp.text));
        Assert.Equal(new[] { "Seed: +2%", "Light: +1% (+1% per 5 light, up to 10%)" }, seed.AdditonUIGrid.GetComponentsInChildren<UIText>().Select(c => c.textComp.text));
        Call(seed, "OnClickAdditionClostBtn");
        Assert.False(seed.SeeAdditonObj.activeInHierarchy);
        Call(seed, "OnClickGoHomeBtn");
    }
}
