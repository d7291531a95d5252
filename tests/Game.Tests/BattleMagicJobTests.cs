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
