using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>Issue 11: what the Unity and Player stand-ins give the screens so that a user can play
/// them, through the Player's commands from home.</summary>
[Collection("Game")]
public class PlayerShellTests
{
    readonly GameFixture game;
    public PlayerShellTests(GameFixture game) { this.game = game; }

    /// <summary>A refused action's tip fades before the game is idle; the Player writes it.</summary>
    [Fact]
    public void RefusedActionsTipIsRead()
    {
        game.AtHome();
        string output = Run("click UI_Dormitory/ButtonMagic/Btn", "call UIWindows/UI_Magic OnOpenUpgradePanel");
        Close<UI_Magic>();
        Assert.Contains("tip: Choose a spell first.", output);
    }

    /// <summary>Panels that the code shows itself start hidden: welfare shows its default tab alone.</summary>
    [Fact]
    public void WelfareShowsOneTab()
    {
        game.AtHome();
        string output = Run("click UI_Dormitory/ButtonFuLi/Btn", "show UIWindows/UI_Welfare");
        Close<UI_Welfare>();
        Assert.Contains("UI_Welfare/uiDailyDraw  [UI_DailyDraw]", output);
        Assert.DoesNotContain("uiWelfareGift", output);
        Assert.DoesNotContain("uiBuyHouse", output);
    }
}
