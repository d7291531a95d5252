using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>The adventure jobs (world map, explore, battle, sweep, tower and ladder, arena, replays) from
/// the home screen against the server stand-in, through the game's own code.</summary>
[Collection("Game")]
public class AdventureJobTests
{
    readonly GameFixture game;
    public AdventureJobTests(GameFixture game) { this.game = game; }

    const string Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes";

    static int Port => Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID;

    static UI_Building WorldMap(UI_Dormitory home)
    {
        Run("click UI_Dormitory/ButtonLeave/Btn");
        UI_Building map = Open<UI_Building>();
        string log = Until(() => map.building_Dic.ContainsKey(101));
        Assert.True(map.building_Dic.ContainsKey(101), log);
        return map;
    }

    /// <summary>The world map: picking the second city enters its port; a stage the role has not opened
    /// only tells so; the elite button switches to the elite city, whose stage in progress opens the
    /// elite stage dialog. Left from the elite city, the map reopens on the first normal city, and the
    /// elite button goes there and back. Only the picked city's map shows.</summary>
    [Fact]
    public void CityAndEliteStageArePicked()
    {
        UI_Building map = WorldMap(game.AtHome());
        Assert.Equal(1600000001, Port);
        Flip(map.chooseItemDic[2].toggle);
        string log = Until(() => Port == 2);
        Assert.True(Port == 2 && !map.cityObj_Dic[1600000001].activeSelf, log);   // the town's toggle, turned off by the group, hides its map

        Assert.Contains("tip: ", Click(map.building_Dic[202].buttonGo));
        Assert.Equal("14032", Tip());

        Click(map.eliteBtn);
        log = Until(() => Port == 3);
        Assert.True(Port == 3 && map.currentEliteCityId == 3 && !map.cityObj_Dic[2].activeSelf, log);
        Click(map.building_Dic[301].buttonGo);
        Assert.True(map.eliteMessageBox.gameObject.activeSelf);
        Assert.Equal("70", map.eliteMessageBox.uitextNeedEngry.text);
        Click(map.buttonReturn);

        map = WorldMap(game.AtHome());
        Assert.True(map.chooseItemDic[1600000001].toggle.isOn);
        Click(map.eliteBtn);
        Click(map.eliteBtn);
        Assert.True(map.currentCityId == 1600000001 && !map.cityObj_Dic[3].activeSelf);
        Click(map.buttonReturn);
    }

    static BuildExploreCell Cell(UI_BuildExplore explore, int n) =>
        explore.wht.nodeParent.GetComponentsInChildren<BuildExploreCell>().FirstOrDefault(c => c.cellNum == n && c.visible);

    /// <summary>A stage's dialog (the map's messageBox, or the elite one) gone into: its map, whose fight
    /// cell (2) is stepped on; the fight that opens, whose revive and result panels stay hidden until
    /// its end, set to its fastest speed.</summary>
    static UI_Battle_Detail FightOn(MessageBox stage)
    {
        Click(stage.buttonGoTo);
        string log = Until(() => Open<UI_BuildExplore>() != null && Cell(Open<UI_BuildExplore>(), 2) != null);
        Assert.True(Open<UI_BuildExplore>() != null, log);
        Click(Cell(Open<UI_BuildExplore>(), 2).btn);
        log = Until(() => Open<UI_BattleNew>() != null);
        UI_Battle_Detail battle = Open<UI_BattleNew>()?.battleDetail;
        Assert.True(battle != null, log);
        Assert.False(battle.ResurrectionPanel.activeInHierarchy || battle.RelultPanel.gameObject.activeInHierarchy);
        while (battle.GameSpeed != battle.X3Speed) Call(battle, "OnAccelerateBtnClick");
        return battle;
    }

    /// <summary>A new role's fight with the golem of the Harbour's warehouse: skipping is refused below
    /// level 5; the fight is lost, revived twice for diamonds (20, then 30) and won; its result grants
    /// the golem's experience, which levels the role up to 5; the map's end cell then ends the stage. The
    /// elite stage costs more energy than the role has (tip 90004); the golem's next fight can be skipped
    /// to its end.</summary>
    [Fact]
    public void FightIsLostRevivedWonAndThenSkipped()
    {
        ToLogin();
        game.FirstLogin("Fighter");
        UI_Building map = WorldMap(game.AtHome());
        Call(map.chooseItemDic[2], "OntToggleCity", true);
        Click(map.building_Dic[201].buttonGo);
        UI_Battle_Detail battle = FightOn(map.messageBox);
        Assert.Equal(55, Wealth.Energy);
        Assert.Contains("tip: ", Call(battle, "OnSkipBtnClick"));
        Assert.Equal("14035", Tip());

        foreach (int diamonds in new[] { 130, 100 })
        {
            string lost = Until(() => battle.ResurrectionPanel.activeSelf, 3000);
            Assert.True(battle.ResurrectionPanel.activeSelf && battle.Mine.CHpNumber == 0, lost);
            Call(battle, "Resurrection");   // the fight goes on from the start, at full hp
            Assert.Equal(diamonds, Wealth.Diamond);
        }
        string log = Until(() => battle.RelultPanel.gameObject.activeSelf && UIWindowMgr._inst.LevelUp.gameObject.activeSelf, 3000);
        Assert.True(battle.RelultPanel.gameObject.activeSelf, log);
        Assert.Equal(0, battle.Enemy.CHpNumber);
        Assert.Equal(5, Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level);
        Assert.True(UIWindowMgr._inst.LevelUp.gameObject.activeSelf);
        Click(UIWindowMgr._inst.LevelUp.buttonClose);
        Call(Open<UI_BattleNew>(), "OnQuit");
        Assert.Equal((int)battle.Mine.CHpNumber, Wealth.CurrentHP);   // the hp the fight left, carried back to the map
        // The map's end cell ends the stage: its (empty) chest, the win box, and back to the map.
        ResultBox result = UIWindowMgr._inst.ResultBox;
        Click(Cell(Open<UI_BuildExplore>(), 3).btn);
        log = Until(() => result.gameObject.activeSelf);
        Assert.True(result.gameObject.activeSelf && result.imageExploreWin.activeSelf, log);
        CloseResult(result);
        log = Until(() => Open<UI_Building>() != null);
        Assert.True(Open<UI_Building>() == map && Open<UI_BuildExplore>() == null, log);
        Click(map.eliteBtn);
        Click(map.building_Dic[301].buttonGo);   // the elite stage costs more energy than the role has
        Click(map.eliteMessageBox.buttonGoTo);
        Assert.Equal("90004", Tip());
        Click(map.eliteBtn);
        Click(map.building_Dic[201].buttonGo);
        battle = FightOn(map.messageBox);
        Call(battle, "OnSkipBtnClick");
        log = Until(() => battle.RelultPanel.gameObject.activeSelf || battle.ResurrectionPanel.activeSelf, 300);
        Assert.True(battle.RelultPanel.gameObject.activeSelf || battle.ResurrectionPanel.activeSelf, log);
        Call(Open<UI_BattleNew>(), "OnQuit");
        Click(Open<UI_BuildExplore>().buttonExit);
        Run(Yes);
        Click(map.buttonReturn);
    }

    /// <summary>Sweep x1 of a cleared stage (102), confirmed: the server's run is shown line by line with
    /// its rewards, its chest holds the stage's item (skip, then, skips nothing), and it ends in the
    /// explore-win result box. A stage in progress (301) can't be swept.</summary>
    [Fact]
    public void ClearedStageIsSwept()
    {
        UI_Building map = WorldMap(game.AtHome());
        Click(map.eliteBtn);
        Click(map.building_Dic[301].buttonGo);   // the elite stage, in progress
        Assert.False(map.eliteMessageBox.buttonSweep.IsInteractable());
        Click(map.eliteBtn);
        Call(map.chooseItemDic[1600000001], "OntToggleCity", true);
        Click(map.building_Dic[102].buttonGo);
        Assert.True(map.messageBox.buttonSweep.IsInteractable());
        int energy = Wealth.Energy;
        Click(map.messageBox.buttonSweep);
        ResultBox result = UIWindowMgr._inst.ResultBox;
        Assert.False(result.gameObject.activeSelf);   // hidden until a result opens it
        Run(Yes);
        string log = Until(() => Open<UI_Sweep>()?.chest.grid.GetComponentsInChildren<ItemCommon>().Length > 0);
        UI_Sweep sweep = Open<UI_Sweep>();
        Assert.True(sweep?.chest.grid.GetComponentsInChildren<ItemCommon>().Length > 0, log);
        Assert.Equal(3, sweep.gridDesc.GetComponentsInChildren<UI_SweepDescPrefab>().Length);   // start, the run's fight, end
        Assert.Contains("Old Garden", sweep.gridDesc.GetComponentsInChildren<UI_SweepDescPrefab>()[0].lastDesc);   // the start names the stage (14017)
        Assert.Equal(2, sweep.gridItem.GetComponentsInChildren<ItemCommon>().Length);           // its experience and money
        Assert.Single(sweep.chest.grid.GetComponentsInChildren<ItemCommon>());
        Assert.Equal(energy - 5, Wealth.Energy);
        int errors = PlayerLoop.Exceptions.Count;
        Assert.True(sweep.SkipBtn.gameObject.activeSelf);
        Call(sweep, "OnClickSkip");   // skip, still shown once the run is over, has nothing left to skip
        GameFixture.Frames(60);
        Assert.True(PlayerLoop.Exceptions.Count == errors, string.Join("\n", PlayerLoop.Exceptions.Skip(errors)));
        Assert.False(result.gameObject.activeSelf);
        Call(sweep.chest, "Close");
        log = Until(() => result.gameObject.activeSelf);
        Assert.True(result.gameObject.activeSelf && result.imageExploreWin.activeSelf, log);
        CloseResult(result);
        Assert.Null(Open<UI_Sweep>());   // the box's close ends the sweep
        Click(map.buttonReturn);
    }

    /// <summary>Exploring the Old Library (101): its fight won, the map's hp reads what it left of the role's
    /// most; a cell further on can't be stepped on; its chest cell opened (the stage's chest item), its task
    /// cell's talk played to the end (the task's money), then its end cell ends the stage and brings back the map.</summary>
    [Fact]
    public void StageIsExploredWithChestAndTask()
    {
        UI_Building map = WorldMap(game.AtHome());
        Click(map.building_Dic[101].buttonGo);
        Assert.Equal("Dusty shelves, and something stirs among the books.", map.messageBox.mapDesc.text);
        UI_Battle_Detail battle = FightOn(map.messageBox);
        UI_BuildExplore explore = UIWindowMgr.GetUIWindow<UI_BuildExplore>();
        string log = Until(() => battle.RelultPanel.gameObject.activeSelf, 3000);
        Assert.True(battle.RelultPanel.gameObject.activeSelf, log);
        Call(Open<UI_BattleNew>(), "OnQuit");
        Assert.Equal(Wealth.CurrentHP + "/" + Globals.Instance.mPlayerMagicManager.MagicBaseAttributeDic[1].hp, explore.textHP.text);   // of the role's most
        Click(Cell(explore, 4).btn);   // not the next cell: nothing happens
        Assert.Null(Open<UI_Task>());

        Click(Cell(explore, 3).btn);
        log = Until(() => Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Count > 0);
        Assert.True(Globals.Instance.MGameDataManager.MPlayerData.playerRewardData.DicReward.Count > 0, log);

        Click(Cell(explore, 4).btn);
        log = Until(() => Open<UI_Task>() != null);
        Assert.True(Open<UI_Task>() != null, log);
        Until(() => Open<UI_Task>().TalkText.textComp.text == "You found the page I lost. Thank you!");
        Assert.Equal("You found the page I lost. Thank you!", Open<UI_Task>().TalkText.textComp.text);
        int money = Wealth.Money;
        for (int i = 0; i < 5 && Open<UI_Task>() != null; i++)
        {
            Run("click UIWindows/UI_Task/TaskDialogGameObject");   // the talk's box: the line typed out, then on to the end
            log = Until(() => Open<UI_Task>() == null, 60);
        }
        Assert.True(Open<UI_Task>() == null && Open<UI_BuildExplore>() == explore, log);
        Assert.Equal(money + GameMgr.inst.g_task_k[91501].Reward_Money, Wealth.Money);

        ResultBox result = UIWindowMgr._inst.ResultBox;
        Click(Cell(explore, 5).btn);
        log = Until(() => result.gameObject.activeSelf);
        Assert.True(result.gameObject.activeSelf && result.imageExploreWin.activeSelf, log);
        CloseResult(result);
        log = Until(() => Open<UI_Building>() != null);
        Assert.True(Open<UI_Building>() == map, log);
        Click(map.buttonReturn);
    }

    static List<UI_Arena_PlayerPerfab> Rivals(UI_Arena_DekaronPanel panel) =>
        panel.Group.GetComponentsInChildren<UI_Arena_PlayerPerfab>().ToList();

    /// <summary>The arena from its activity tile: three rivals above the player, named; no ranking reward
    /// to claim yet (tip 90002). Challenging the next one plays the server's fight to the win and
    /// moves the player up; that rank's reward is then claimed, its score too, and only once. The arena
    /// shop sells its goods and shows the score; the replays tab lists the fight and plays it back. The
    /// arena's daily task, done by the challenge, opens it too.</summary>
    [Fact]
    public void ArenaChallengeIsWonRewardedAndReplayed()
    {
        UI_Dormitory home = game.AtHome();
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityKendo/StartBtn");
        UI_Arena arena = Open<UI_Arena>();
        Assert.NotNull(arena);
        UI_Arena_DekaronPanel panel = arena.DekaronPanel;
        string log = Until(() => Rivals(panel).Count == 3);
        Assert.True(Rivals(panel).Count == 3, log);
        Assert.All(Rivals(panel), r => Assert.StartsWith("Rival ", r.Name.text));
        Call(panel, "ReceiveAwards");
        Assert.Equal("90002", Tip());
        Assert.False(panel.ArenaReceive.gameObject.activeSelf);

        int rank = panel.changeRank;
        Call(Rivals(panel).Single(r => r.Info.ranking == rank - 1), "OnBtnClick");
        log = Until(() => Open<UI_BattleNew>() != null);
        UI_Battle_Detail battle = Open<UI_BattleNew>()?.battleDetail;
        Assert.True(battle != null, log);
        Assert.False(battle.PvpWinShow.activeInHierarchy);   // hidden until the fight's end shows it
        while (battle.GameSpeed != battle.X3Speed) Call(battle, "OnAccelerateBtnClick");
        log = Until(() => battle.PvpWinShow.activeSelf, 3000);
        Assert.True(battle.PvpWinShow.activeSelf && battle.Enemy.CHpNumber == 0, log);
        Assert.Equal(rank - 1, panel.changeRank);
        Call(Open<UI_BattleNew>(), "OnQuit");

        int money = Wealth.Money, score = Wealth.PvpScore;
        Call(panel, "ReceiveAwards");
        log = Until(() => panel.ArenaReceive.gameObject.activeSelf);
        Assert.True(panel.ArenaReceive.gameObject.activeSelf, log);
        Assert.Equal(money + GameMgr.inst.g_arena_reward_k[rank - 1].Add_PVP_Money, Wealth.Money);
        Assert.Equal(score + GameMgr.inst.g_arena_reward_k[rank - 1].Add_PVP_Score, Wealth.PvpScore);
        Call(panel.ArenaReceive, "OnBtnClick");
        Assert.Contains("tip: ", Call(panel, "ReceiveAwards"));   // claimed: nothing left to claim
        Assert.Equal("90002", Tip());

        Call(panel, "OpenShop");
        log = Until(() => Open<UI_Shop>()?.shopName.text == "Arena shop");
        Assert.True(Open<UI_Shop>()?.shopName.text == "Arena shop", log);
        Assert.Contains(Open<UI_Shop>().GetComponentsInChildren<UI_Shop_Perfab>(), g => g.Number.text == "300");   // g_shop_item 91501
        Assert.Contains(">" + Wealth.PvpScore + "<", Open<UI_Shop>().GetComponentInChildren<WealthGroup>().textOther1.text);   // the score to spend
        Call(Open<UI_Shop>(), "OnClickBackBtn");

        Call(arena, "OnVideoBtnClick");
        log = Until(() => arena.VideoPanel.Group.GetComponentsInChildren<UI_Arena_VideoPerfab>().Any());
        UI_Arena_VideoPerfab replay = arena.VideoPanel.Group.GetComponentsInChildren<UI_Arena_VideoPerfab>().FirstOrDefault();
        Assert.True(replay != null, log);
        Call(replay, "Look");
        log = Until(() => Open<UI_BattleNew>() != null);
        battle = Open<UI_BattleNew>()?.battleDetail;
        Assert.True(battle != null && Open<UI_BattleNew>().battleType == GameData.BattleGameData.BattleType.Look, log);
        Assert.False(battle.PvpWinShow.activeInHierarchy);
        log = Until(() => battle.PvpWinShow.activeSelf, 3000);
        Assert.True(battle.PvpWinShow.activeSelf && battle.Enemy.CHpNumber == 0, log);
        Call(Open<UI_BattleNew>(), "OnQuit");
        Call(arena, "OnClose");

        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityInfo/DailyRewardBtn");
        DailyTaskItem task = home.DailyRewardInfo.grid.GetComponentsInChildren<DailyTaskItem>()[1];   // the arena's (g_task_daily 8), done
        Assert.True(task.jinDu.text.EndsWith(" 1/1") && task.completeObj.activeSelf, task.jinDu.text);
        Call(task, "OnclickGoTo");
        Assert.NotNull(Open<UI_Arena>());
        Call(Open<UI_Arena>(), "OnClose");
    }

    static BuildExploreCell Cell(UI_LadderBattle ladder, int n) =>
        ladder.wht.nodeParent.GetComponentsInChildren<BuildExploreCell>().FirstOrDefault(c => c.cellNum == n && c.visible);

    /// <summary>The fight on a map's cell 2, played to its end (won) and left.</summary>
    static void WinFight(BuildExploreCell cell)
    {
        Click(cell.btn);
        string log = Until(() => Open<UI_BattleNew>() != null);
        UI_Battle_Detail battle = Open<UI_BattleNew>()?.battleDetail;
        Assert.True(battle != null, log);
        while (battle.GameSpeed != battle.X3Speed) Call(battle, "OnAccelerateBtnClick");
        log = Until(() => battle.RelultPanel.gameObject.activeSelf, 3000);
        Assert.True(battle.RelultPanel.gameObject.activeSelf, log);
        Call(Open<UI_BattleNew>(), "OnQuit");
    }

    /// <summary>The result box's close, once it has opened.</summary>
    static void CloseResult(ResultBox result)
    {
        GameFixture.Frames(30);   // the box takes a click once it has opened
        Click(result.block);
    }

    /// <summary>The tower from its activity tile: three tries a day; the Bell Tower is locked until the
    /// Clock Tower is climbed. The Clock Tower's first floor: its fight, its chest's attack buff (the
    /// buff panel shows it), its end; the next floor follows. The ladder from home's button: its
    /// floor's map is drawn, its fight won and its end reached, which moves the ladder a floor up, up to
    /// its last floor, where the climb stays.</summary>
    [Fact]
    public void TowerAndLadderFloorsAreClimbed()
    {
        UI_Dormitory home = game.AtHome();
        Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityTower/StartBtn");
        UI_Tower tower = Open<UI_Tower>();
        string log = Until(() => tower.TextLeaveTimes.text == "3/3");
        Assert.True(tower.TextLeaveTimes.text == "3/3", log);
        Toggle[] towers = tower.TowerGroup.GetComponentsInChildren<Toggle>();
        Flip(towers[1]);   // the Bell Tower: locked, its enter button greyed
        Assert.False(tower.ButtonEnter.IsInteractable());
        Assert.Equal("91500035", tower.TextTowerDesc.text);
        Flip(towers[0]);
        Assert.Equal("0/2", tower.TextMaxFloor.text);
        Click(tower.ButtonEnter);
        log = Until(() => Open<UI_BuildExplore>() != null && Cell(Open<UI_BuildExplore>(), 2) != null);
        UI_BuildExplore explore = Open<UI_BuildExplore>();
        Assert.True(explore != null && Cell(explore, 2) != null, log);
        Assert.Equal(Localization.findLocText("91500036"), Localization.findLocText(explore.BuildName.text));

        WinFight(Cell(explore, 2));
        Click(Cell(explore, 3).btn);   // the chest: an attack buff
        Call(explore, "OnOpenBufferInfo");
        log = Until(() => explore.towerBuffInfo.TextAttack.text == "+10");
        Assert.True(explore.towerBuffInfo.TextAttack.text == "+10", log);
        ResultBox result = UIWindowMgr._inst.ResultBox;
        Click(Cell(explore, 4).btn);
        log = Until(() => result.gameObject.activeSelf);
        Assert.True(result.gameObject.activeSelf && result.imageExploreWin.activeSelf, log);
        CloseResult(result);
        log = Until(() => explore.BuildName.text == "91500037");
        Assert.True(explore.BuildName.text == "91500037", log);   // floor 2
        Click(explore.buttonExit);
        Run(Yes);
        log = Until(() => Open<UI_Tower>() != null && tower.TextMaxFloor.text == "1/2");
        Assert.True(tower.TextMaxFloor.text == "1/2" && tower.TextLeaveTimes.text == "2/2", log);   // a try taken
        Click(tower.ButtonExit);

        Click(home.buttonLadder);
        UI_Ladder ladder = Open<UI_Ladder>();
        log = Until(() => ladder.TextFloor.text == "1/2");
        Assert.True(ladder.TextFloor.text == "1/2", log);
        Assert.False(new[] { ladder.TextRewardRank, ladder.TextRewardDiamond, ladder.TextRewardMoney, ladder.TextRewardTowerScore }.Any(l => l.gameObject.activeInHierarchy));   // in the last run's reward panel, hidden
        foreach (string next in new[] { "2/2", "2/2" })   // the climb ends at the last floor (g_arena_tower 2)
        {
            Click(ladder.ButtonStart);
            log = Until(() => Open<UI_LadderBattle>() != null && Cell(Open<UI_LadderBattle>(), 2) != null);
            UI_LadderBattle floor = Open<UI_LadderBattle>();
            Assert.True(floor != null && Cell(floor, 2) != null, log);
            Assert.False(UIWindowMgr._inst.Waiting.activeSelf);
            Assert.True(Cell(floor, 3).imageCloud.gameObject.activeSelf);   // the end, two cells off: fogged until the fight's cell is reached
            WinFight(Cell(floor, 2));
            Click(Cell(floor, 3).btn);
            log = Until(() => result.gameObject.activeSelf);
            Assert.True(result.gameObject.activeSelf && result.gameObjectFloorEnd.activeSelf, log);
            CloseResult(result);
            Click(floor.buttonReturn);
            Run(Yes);
            log = Until(() => Open<UI_Ladder>() != null && ladder.TextFloor.text == next);
            Assert.True(ladder.TextFloor.text == next && Open<UI_LadderBattle>() == null, log);
        }
        Click(ladder.ButtonExit);
    }
}
