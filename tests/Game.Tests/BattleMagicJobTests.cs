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

    /// <summary>The dark seed activity asks the server for the seeds; its answer opens the screen.</summary>
    [Fact]
    public void DarkSeedOpensOnTheServersAnswer()
    {
        game.AtHome();
        NetSender.Instance.RequestDarkSeedInfoReq();
        string log = Until(() => Open<UI_DarkSeed>() != null);
        Assert.True(Open<UI_DarkSeed>() != null, log);
        Close<UI_DarkSeed>();
    }
}
