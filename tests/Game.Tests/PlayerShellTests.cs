using UnityEngine;
using Xunit;
using static Game.Tests.GameFixture;

namespace Game.Tests;

/// <summary>What the Unity and Player stand-ins give the screens so that a user can play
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

    /// <summary>A window closed by its own exit leaves home open to input: the block panel goes with it.</summary>
    [Fact]
    public void ClosedWindowUnblocksHome()
    {
        game.AtHome();
        Run("click UI_Dormitory/ButtonMail");
        bool blocked = UIWindowMgr._inst.BlockPanel.activeSelf;
        Run("call UIWindows/UI_Mail OnExitBtn", "wait 30");
        Assert.True(blocked && Open<UI_Mail>() == null);
        Assert.False(UIWindowMgr._inst.BlockPanel.activeSelf);
    }

    /// <summary>A chat line's popup starts a private chat in the chat window's own private panel.</summary>
    [Fact]
    public void PrivateChatStartsFromAChatLine()
    {
        game.AtHome();
        string output = Run("click UI_Dormitory/ButtonChat", "wait 160", "type UI_Chat/Talk/WorldPanel/Input hello all", "call UI_Chat/Talk/WorldPanel OnEnterBtn",
            "call WorldPanel/Group/R_Perfab(Clone) OnClick", "call WorldPanel/Group/R_Perfab(Clone)/Tips OnMineTalkBtn",
            "type UI_Chat/Talk/MineTalkPanel/Input hi me", "call UI_Chat/Talk/MineTalkPanel OnEnterBtn", "show UIWindows/UI_Chat/Talk/MineTalkPanel/Group", "wait 160");
        Close<UI_Chat>();
        Assert.Contains("TalkText  [Text, UIText] text=", output);
        Assert.Contains("hi me", output);
    }

    /// <summary>The message box's Yes and No stand in its panel: once it closes, neither is there to click.</summary>
    [Fact]
    public void MessageBoxClosesWithItsButtons()
    {
        ToLogin();
        game.FirstLogin("Boxer");   // a new role's mailbox holds its welcome mail
        string output = Run("click UI_Dormitory/ButtonMail", "call ListPanel/Group/MailPerfab(Clone) OnBtnClick",
            "call MailPerfab(Clone)/InfoPanel OnDeleteMailBtnClick", "show UIWindowMgr/MUIDialogManage", "click messageBoxTwoIcon/buttonNo", "click messageBoxTwoIcon/buttonYes");
        Close<UI_Mail>();
        Assert.Contains("MessageBox/messageBoxTwoIcon/buttonYes  [Button]", output);
        Assert.EndsWith("no active object at messageBoxTwoIcon/buttonYes\n", output);
    }

    /// <summary>A click on the girl's model is a touch that reaches her pointer handlers: a new role's
    /// girl, who has a task to give, starts it.</summary>
    [Fact]
    public void TouchOnTheGirlReachesHerHandlers()
    {
        ToLogin();
        game.FirstLogin("Toucher");
        Run("click SchoolHome/CharacterParent/MCharacterCustomizeOneProcessor(Clone)");
        bool task = Open<UI_Task>() != null;
        Close<UI_Task>();
        Assert.True(task);
    }

    /// <summary>Labels the code fills with finished text read as it wrote them (the bag's counts, the
    /// wealth bar), while an item's name, a g_loc_text id, shows its text.</summary>
    [Fact]
    public void BagShowsCountsWealthAndItemNames()
    {
        game.AtHome();
        string output = Run("click UI_Dormitory/ButtonBag/Btn", "call UIWindows/UI_ShipBag OpenItemPanel", "show UIWindows/UI_ShipBag");
        Close<UI_ShipBag>();
        Assert.DoesNotContain("Not Found", output);
        Assert.Contains("WealthGroup/textMoney  [Text, UIText] text=\"" + Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money + "\"", output);
        Assert.Matches(@"ShowPanel/Name  \[Text, UIText\] text=""[^""\d]", output);   // a name, not its id
    }
}
