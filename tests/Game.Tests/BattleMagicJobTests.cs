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

    static List<UI_Arena_PlayerPerfab> Rivals(UI_Arena_DekaronPanel panel) =>
        panel.Group.GetComponentsInChildren<UI_Arena_PlayerPerfab>().ToList();

    /// <summary>The arena: the server's ranking lists three rivals above the player; challenging the next
    /// one plays the server's fight to the win and moves the player up; the replays tab then lists that
    /// fight and plays it back.</summary>
    [Fact]
    public void ArenaChallengeIsFoughtWonAndReplayed()
    {
        game.AtHome();
        // The prefab's memory slots, one per g_magic_unlock slot, which show the saved spells.
        UIWindowMgr.open<UI_Arena>(arena => arena.DekaronPanel.MagicMemoryLst.AddRange(GameMgr.inst.g_magic_unlock_k.Keys.Select(id =>
        {
            var slot = new GameObject("MagicMemory" + id).AddComponent<UI_MagicMemory_perfab>();
            slot.SlotId = id;
            return slot;
        })), null);
        UI_Arena_DekaronPanel panel = Open<UI_Arena>().DekaronPanel;
        string log = Until(() => Rivals(panel).Count == 3);
        Assert.True(Rivals(panel).Count == 3, log);
        int rank = panel.changeRank;
        UI_Arena_PlayerPerfab rival = Rivals(panel).Single(r => r.Info.ranking == rank - 1);

        rival.OnBtnClick();
        log = Until(() => Open<UI_BattleNew>() != null);
        UI_Battle_Detail battle = Open<UI_BattleNew>()?.battleDetail;
        Assert.True(battle != null, log);
        battle.PvpWinShow.SetActive(false);   // hidden in the prefab, until the fight's end shows it
        Fastest(battle);
        log = Until(() => battle.PvpWinShow.activeSelf, 3000);
        Assert.True(battle.PvpWinShow.activeSelf, log);
        Assert.True(battle.RelultPanel.gameObject.activeSelf);
        Assert.Equal(0, battle.Enemy.CHpNumber);
        Assert.Equal(rank - 1, panel.changeRank);
        Close<UI_BattleNew>();

        // The replays tab lists the fight; its replay plays it again to the win.
        UI_Arena arena = Open<UI_Arena>();
        arena.OnVideoBtnClick();
        log = Until(() => arena.VideoPanel.Group.GetComponentsInChildren<UI_Arena_VideoPerfab>().Any());
        UI_Arena_VideoPerfab replay = arena.VideoPanel.Group.GetComponentsInChildren<UI_Arena_VideoPerfab>().FirstOrDefault();
        Assert.True(replay != null, log);
        replay.Look();
        log = Until(() => Open<UI_BattleNew>() != null);
        battle = Open<UI_BattleNew>()?.battleDetail;
        Assert.True(battle != null && Open<UI_BattleNew>().battleType == GameData.BattleGameData.BattleType.Look, log);
        battle.PvpWinShow.SetActive(false);
        log = Until(() => battle.PvpWinShow.activeSelf, 3000);
        Assert.True(battle.PvpWinShow.activeSelf, log);
        Assert.Equal(0, battle.Enemy.CHpNumber);
        Close<UI_BattleNew>();
        Close<UI_Arena>();
    }

    static BuildExploreCell Cell(UI_BuildExplore explore, int n) =>
        explore.wht.nodeParent.GetComponentsInChildren<BuildExploreCell>().FirstOrDefault(c => c.cellNum == n && c.visible);

    /// <summary>The world map, a stage's dialog, its map, and the fight on its monster cell: the fight the
    /// server sends is played to the end, the win reported, and the hp it left carried back to the map.</summary>
    [Fact]
    public void StageIsExploredAndItsFightWon()
    {
        UI_Dormitory home = game.AtHome();
        int faults = PlayerLoop.Exceptions.Count;
        home.FunctionBtn.Single(b => b.BtnType == UI_Dormitory.EFunctionButtonType.ButtonLeave).Btn.onClick.Invoke();
        UI_Building map = Open<UI_Building>();
        string log = Until(() => map.building_Dic.ContainsKey(101));
        Assert.True(map.building_Dic.ContainsKey(101), log);
        Assert.True(PlayerLoop.Exceptions.Count == faults, string.Join("\n", PlayerLoop.Exceptions.Skip(faults)));
        map.building_Dic[101].buttonGo.onClick.Invoke();
        map.messageBox.buttonGoTo.onClick.Invoke();
        log = Until(() => Open<UI_BuildExplore>() != null && Cell(Open<UI_BuildExplore>(), 2) != null);
        UI_BuildExplore explore = Open<UI_BuildExplore>();
        Assert.True(explore != null && Cell(explore, 2) != null, log);
        Assert.Null(Open<UI_Building>());

        Cell(explore, 2).btn.onClick.Invoke();
        log = Until(() => Open<UI_BattleNew>() != null);
        UI_BattleNew battle = Open<UI_BattleNew>();
        Assert.True(battle != null, log);
        battle.battleDetail.RelultPanel.gameObject.SetActive(false);   // hidden in the prefab, until the result shows it
        Fastest(battle.battleDetail);
        log = Until(() => battle.battleDetail.RelultPanel.gameObject.activeSelf, 3000);
        Assert.True(battle.battleDetail.RelultPanel.gameObject.activeSelf, log);
        Assert.Equal(0, battle.battleDetail.Enemy.CHpNumber);

        battle.OnQuit();
        GameFixture.Frames(30);
        Assert.Null(Open<UI_BattleNew>());
        Assert.NotNull(Open<UI_BuildExplore>());
        Assert.Equal((int)battle.battleDetail.Mine.CHpNumber, Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.CurrentHP);
        Assert.True(battle.battleDetail.Mine.CHpNumber < battle.battleDetail.Mine.MaxHpNumber);
        Close<UI_BuildExplore>();
        Close<UI_Building>();
    }

    /// <summary>The ladder from the home's button and the tower from its activity tile: each screen shows the
    /// state the server answers with (no rank, floor 1 of the ladder; no tries left in the tower).</summary>
    [Fact]
    public void LadderAndTowerShowTheServersState()
    {
        UI_Dormitory home = game.AtHome();
        home.buttonLadder.onClick.Invoke();
        string log = Until(() => Open<UI_Ladder>() != null && Open<UI_Ladder>().TextRank.text == "0");
        UI_Ladder ladder = Open<UI_Ladder>();
        Assert.True(ladder != null && ladder.TextRank.text == "0", log);
        Assert.StartsWith("1/", ladder.TextFloor.text);
        Close<UI_Ladder>();

        UIWindowMgr.open<UI_Tower>(null, null);
        log = Until(() => Open<UI_Tower>() != null && Open<UI_Tower>().TextLeaveTimes.text == "0/0");
        Assert.True(Open<UI_Tower>()?.TextLeaveTimes.text == "0/0", log);
        Close<UI_Tower>();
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
