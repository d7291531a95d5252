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

    /// <summary>The magic screen from the home button. With no spell of the player's own, upgrading and
    /// advancing are refused. Three gem stones picked into the panel's slots name spell 2001 of
    /// g_combines_magic; the server makes it and the result box shows it. Upgraded, it gains a rank;
    /// advancing it needs gem stones in the bag, which the player has none of. Equipped and saved, it is
    /// in the server's slot layout.</summary>
    [Fact]
    public void SpellIsSynthesisedAndUpgraded()
    {
        UI_Dormitory home = game.AtHome();
        home.FunctionBtn.Single(b => b.BtnType == UI_Dormitory.EFunctionButtonType.ButtonMagic).Btn.onClick.Invoke();
        UI_Magic magic = Open<UI_Magic>();
        Assert.NotNull(magic);
        Dictionary<int, LvAndRank> spells = Globals.Instance.mPlayerMagicManager.PlayerMagicDic;
        Assert.Empty(spells);
        ErrorTips tips = UIWindowMgr._inst.Tips.ErrorTips;
        foreach (Action open in new Action[] { magic.OnOpenUpgradePanel, magic.OnOpenAdvancePanel })
        {
            tips.content.text = "";
            open();
            Assert.Equal("10056", tips.content.text);
            Assert.True(magic.ListPanel.activeSelf);
        }

        magic.AddMagicBtnClick();
        UI_AddMagicPanel panel = magic.AddPanel;
        Assert.True(panel.gameObject.activeSelf && !magic.ListPanel.activeSelf);
        // The prefab's three stone slots.
        for (int i = 0; i < 3; i++) panel.MagicCombinesSlot.CombinesSlot.Add(new GameObject("slot" + i).AddComponent<UI_Magic_Choice>());
        foreach (int stone in new[] { 3, 1, 2 }) panel.OnClickGemstone(stone, "");
        panel.OnSynthesisBtnClick();
        string log = Until(() => spells.ContainsKey(2001));
        Assert.True(spells.ContainsKey(2001), log);
        Assert.Equal("Fireball", magic.MagicBox.Name.text);
        Assert.Equal("Lv.1", magic.MagicBox.leveltext.text);
        Assert.Equal(-1, panel.MagicCombinesSlot.CheckCombinesMagic());
        magic.OnAddPanelBackBtn();

        magic.OnOpenUpgradePanel();
        magic.UpgradePanel.OnClickUpgrade();
        log = Until(() => spells[2001].rank == 2);
        Assert.True(spells[2001].rank == 2 && spells[2001].lv == 1, log);
        Assert.Equal("Lv.2", magic.UpGradeText.text);

        magic.OnOpenAdvancePanel();
        tips.content.text = "";
        magic.AdvancePanel.OnClickAdvance();
        Assert.Equal(Localization.findErrorCode("55001"), tips.content.text);
        GameFixture.Frames(30);
        Assert.Equal(1, spells[2001].lv);
        magic.AdvancePanel.OnClickBack();

        // Equipped in the first free memory slot and saved, it is the saved layout.
        magic.UIMagicList.OnClickEquipBtn();
        Assert.True(magic.MemoryPanel.isMustSave);
        magic.MemoryPanel.OnClickSaveMagic();
        log = Until(() => Globals.Instance.mPlayerMagicManager.MagicSlotDic.ContainsKey(1));
        Assert.True(Globals.Instance.mPlayerMagicManager.MagicSlotDic.TryGetValue(1, out int saved) && saved == 2001, log);
        Assert.False(magic.MemoryPanel.isMustSave);
        Close<UI_Magic>();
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
