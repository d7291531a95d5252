using UnityEngine;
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

    static PlayerWealthData.WealthlyDetailData Wealth => Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData;
    static int Port => Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID;

    static UI_Building WorldMap(UI_Dormitory home)
    {
        home.FunctionBtn.Single(b => b.BtnType == UI_Dormitory.EFunctionButtonType.ButtonLeave).Btn.onClick.Invoke();
        UI_Building map = Open<UI_Building>();
        string log = Until(() => map.building_Dic.ContainsKey(101));
        Assert.True(map.building_Dic.ContainsKey(101), log);
        return map;
    }

    /// <summary>The world map: picking the second city enters its port; a stage the role has not opened
    /// only tells so; the elite button switches to the elite city, whose stage in progress opens the
    /// elite stage dialog.</summary>
    [Fact]
    public void CityAndEliteStageArePicked()
    {
        UI_Building map = WorldMap(game.AtHome());
        Assert.Equal(1, Port);
        map.chooseItemDic[2].OntToggleCity(true);
        string log = Until(() => Port == 2);
        Assert.True(Port == 2, log);

        ErrorTips tips = UIWindowMgr._inst.Tips.ErrorTips;
        tips.content.text = "";
        map.building_Dic[202].buttonGo.onClick.Invoke();
        Assert.Equal("14032", tips.content.text);

        map.eliteBtn.onClick.Invoke();
        log = Until(() => Port == 3);
        Assert.True(Port == 3 && map.currentEliteCityId == 3, log);
        map.building_Dic[301].buttonGo.onClick.Invoke();
        Assert.True(map.eliteMessageBox.gameObject.activeSelf);
        Assert.Equal("10", map.eliteMessageBox.uitextNeedEngry.text);
        Close<UI_Building>();
    }

    static BuildExploreCell Cell(UI_BuildExplore explore, int n) =>
        explore.wht.nodeParent.GetComponentsInChildren<BuildExploreCell>().FirstOrDefault(c => c.cellNum == n && c.visible);

    /// <summary>A stage's dialog (the map's messageBox, or the elite one) gone into: its map, whose fight
    /// cell (2) is stepped on; the fight that opens, at its fastest speed, its panels hidden as in the prefab.</summary>
    static UI_Battle_Detail FightOn(MessageBox stage)
    {
        stage.buttonGoTo.onClick.Invoke();
        string log = Until(() => Open<UI_BuildExplore>() != null && Cell(Open<UI_BuildExplore>(), 2) != null);
        Assert.True(Open<UI_BuildExplore>() != null, log);
        Cell(Open<UI_BuildExplore>(), 2).btn.onClick.Invoke();
        log = Until(() => Open<UI_BattleNew>() != null);
        UI_Battle_Detail battle = Open<UI_BattleNew>()?.battleDetail;
        Assert.True(battle != null, log);
        battle.RelultPanel.gameObject.SetActive(false);
        battle.ResurrectionPanel.SetActive(false);
        while (battle.GameSpeed != battle.X3Speed) battle.OnAccelerateBtnClick();
        return battle;
    }

    /// <summary>A new role's fight with the golem of the Harbour's warehouse: skipping is refused below
    /// level 5; the fight is lost, revived twice for diamonds (20, then 30) and won; its result grants
    /// the golem's experience, which levels the role up to 5; the map's end cell then ends the stage. The elite boss's fight can then be
    /// skipped to its end.</summary>
    [Fact]
    public void FightIsLostRevivedWonAndThenSkipped()
    {
        ToLogin();
        game.FirstLogin("Fighter");
        UI_Building map = WorldMap(game.AtHome());
        map.chooseItemDic[2].OntToggleCity(true);
        map.building_Dic[201].buttonGo.onClick.Invoke();
        UI_Battle_Detail battle = FightOn(map.messageBox);
        Assert.Equal(55, Wealth.Energy);
        ErrorTips tips = UIWindowMgr._inst.Tips.ErrorTips;
        battle.OnSkipBtnClick();
        Assert.Equal("14035", tips.content.text);

        foreach (int diamonds in new[] { 130, 100 })
        {
            string lost = Until(() => battle.ResurrectionPanel.activeSelf, 3000);
            Assert.True(battle.ResurrectionPanel.activeSelf && battle.Mine.CHpNumber == 0, lost);
            battle.Resurrection();
            lost = Until(() => !battle.ResurrectionPanel.activeSelf && Wealth.Diamond == diamonds);
            Assert.True(Wealth.Diamond == diamonds && battle.Mine.CHpNumber == battle.Mine.MaxHpNumber, lost);
        }
        string log = Until(() => battle.RelultPanel.gameObject.activeSelf && UIWindowMgr._inst.LevelUp.gameObject.activeSelf, 3000);
        Assert.True(battle.RelultPanel.gameObject.activeSelf, log);
        Assert.Equal(0, battle.Enemy.CHpNumber);
        Assert.Equal(5, Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level);
        Assert.True(UIWindowMgr._inst.LevelUp.gameObject.activeSelf);
        Open<UI_BattleNew>().OnQuit();
        Assert.Equal((int)battle.Mine.CHpNumber, Wealth.CurrentHP);   // the hp the fight left, carried back to the map
        // The map's end cell ends the stage: its (empty) chest, the win box, and back to the map.
        ResultBox result = UIWindowMgr._inst.ResultBox;
        result.gameObject.SetActive(false);
        Cell(Open<UI_BuildExplore>(), 3).btn.onClick.Invoke();
        log = Until(() => result.gameObject.activeSelf);
        Assert.True(result.gameObject.activeSelf && result.imageExploreWin.activeSelf, log);
        GameFixture.Frames(30);   // the box takes a click once it has opened
        result.block.onClick.Invoke();
        log = Until(() => Open<UI_Building>() != null);
        Assert.True(Open<UI_Building>() == map && Open<UI_BuildExplore>() == null, log);
        map.eliteBtn.onClick.Invoke();
        map.building_Dic[301].buttonGo.onClick.Invoke();
        battle = FightOn(map.eliteMessageBox);
        battle.OnSkipBtnClick();
        log = Until(() => battle.RelultPanel.gameObject.activeSelf || battle.ResurrectionPanel.activeSelf, 300);
        Assert.True(battle.RelultPanel.gameObject.activeSelf || battle.ResurrectionPanel.activeSelf, log);
        Open<UI_BattleNew>().OnQuit();
        Close<UI_BuildExplore>();
        Close<UI_Building>();
    }

    /// <summary>Sweep x1 of a cleared stage (102), confirmed: the server's run is shown line by line with
    /// its rewards, its chest holds the stage's item, and it ends in the explore-win result box. A stage
    /// in progress (101) can't be swept, and a second sweep is refused for want of energy (tip 90004).</summary>
    [Fact]
    public void ClearedStageIsSwept()
    {
        UI_Building map = WorldMap(game.AtHome());
        map.building_Dic[101].buttonGo.onClick.Invoke();
        Assert.False(map.messageBox.buttonSweep.IsInteractable());
        map.building_Dic[102].buttonGo.onClick.Invoke();
        Assert.True(map.messageBox.buttonSweep.IsInteractable());
        int energy = Wealth.Energy;
        map.messageBox.buttonSweep.onClick.Invoke();
        MessageBoxText confirm = UIWindowMgr._inst.MUIDialogManage.MessageBox;
        ResultBox result = UIWindowMgr._inst.ResultBox;
        result.gameObject.SetActive(false);   // hidden until a result opens it
        confirm.buttonYes.onClick.Invoke();
        string log = Until(() => Open<UI_Sweep>()?.chest.grid.GetComponentsInChildren<ItemCommon>().Length > 0);
        UI_Sweep sweep = Open<UI_Sweep>();
        Assert.True(sweep?.chest.grid.GetComponentsInChildren<ItemCommon>().Length > 0, log);
        Assert.Equal(3, sweep.gridDesc.GetComponentsInChildren<UI_SweepDescPrefab>().Length);   // start, the run's fight, end
        Assert.Equal(2, sweep.gridItem.GetComponentsInChildren<ItemCommon>().Length);           // its experience and money
        Assert.Single(sweep.chest.grid.GetComponentsInChildren<ItemCommon>());
        Assert.Equal(energy - 40, Wealth.Energy);
        sweep.chest.Close();
        log = Until(() => result.gameObject.activeSelf);
        Assert.True(result.gameObject.activeSelf && result.imageExploreWin.activeSelf, log);
        Close<UI_Sweep>();

        map.building_Dic[102].buttonGo.onClick.Invoke();
        map.messageBox.buttonSweep.onClick.Invoke();
        confirm.buttonYes.onClick.Invoke();
        Assert.Equal("90004", UIWindowMgr._inst.Tips.ErrorTips.content.text);
        Close<UI_Building>();
    }
}
