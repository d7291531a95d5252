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
}
