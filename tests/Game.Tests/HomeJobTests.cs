using System.Linq;
using UnityEngine;
using Xunit;

namespace Game.Tests;

/// <summary>Jobs 4–6 against the server stand-in: first login to the home screen,
/// staying connected, a channel build's login; the home jobs (activity list, the girl
/// in the room, apartments, invite, rest, pots, phone) from the home screen's own buttons.</summary>
[Collection("Game")]
public class HomeJobTests
{
    readonly GameFixture game;
    public HomeJobTests(GameFixture game) { this.game = game; }

    [Fact]
    public void FirstLoginCreatesTheRoleAndShowsHome()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Alice");

        UI_Dormitory home = Globals.Instance.UISTown.MUIDormitory;
        Assert.True(home.gameObject.activeInHierarchy);
        Assert.Null(GameFixture.Open<UI_CreatRole>());
        Assert.Null(GameFixture.Open<UI_Login>());
        Assert.Equal("Alice", home.uitextName.textComp.text);
        Assert.Equal("1", home.uitextLevel.textComp.text);
        Assert.Equal(1600000001, Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID);
    }

    /// <summary>The heartbeat finds the dropped link; the client connects again, enters with its
    /// session and reloads its data, and the heartbeat then keeps the new link.</summary>
    [Fact]
    public void DroppedLinkReconnectsAndReloads()
    {
        game.AtHome();
        GSNetManager gs = Globals.Instance.MGSNetManager;
        var rooms = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic;
        rooms.Clear();
        GameDefines.gReconnectEnterGame = false;

        game.Servers.Game.DropAll();
        GameFixture.Frames(1500, () => rooms.Count > 0);
        Assert.True(GameDefines.gReconnectEnterGame);
        Assert.NotEmpty(rooms);

        GameDefines.gReconnectEnterGame = false;
        GameFixture.Frames(1000);
        Assert.False(GameDefines.gReconnectEnterGame);
        Assert.True(gs.Connected && gs.HasEnterGS);
    }

    /// <summary>An Oppo build: the SDK's sign-in, the channel verify at the login server, then the
    /// login goes on to the game server, where the new channel user creates a role.</summary>
    [Fact]
    public void ChannelBuildLogsInThroughTheSdk()
    {
        OutputVersionDefs build = GameDefines.OutputVerDefs;
        string channel = ChannelSdk.Channel.Id;
        try
        {
            GameDefines.OutputVerDefs = OutputVersionDefs.Android_Oppo;
            ChannelSdk.Channel.Id = "Android_Oppo";
            GameFixture.ToLogin(restart: true);
            GameFixture.Run("click UIWindows/UI_Login/ChannelLoginBtn");

            Assert.Equal(ChannelSdk.Channel.TestUser, Globals.Instance.MGameDataManager.MPlayerData.OppoSsoid);
            Assert.True(Globals.Instance.MGSNetManager.HasEnterGS);
            Assert.NotNull(GameFixture.Open<UI_CreatRole>());
        }
        finally
        {
            GameDefines.OutputVerDefs = build;
            ChannelSdk.Channel.Id = channel;
        }
    }

    /// <summary>Job 13: the activity button lists every activity of g_activity, open; a tile's start button opens its job, the Daily tile on its request's reply.</summary>
    [Fact]
    public void ActivityListShowsEveryActivityOpenAndATileOpensItsJob()
    {
        UI_Dormitory home = game.AtHome();
        home.CloseActivtyInfo();
        GameFixture.Run("click UI_Dormitory/ButtonActivity/Btn");
        Assert.True(home.ActivityInfo.activeSelf);
        Assert.Equal(GameMgr.inst.g_activity_k.Count, home.ActivityGrid.GetComponentsInChildren<MainActivityItem>().Length);
        Assert.All(home.ActiveDic.Values, a => Assert.True(a.activeStatus >= 0));
        // The hot spring sits in slot 5, the last of the five looks: its tile wears the hot spring's.
        MainActivityItem spring = home.ActivityGrid.GetComponentsInChildren<MainActivityItem>().Single(i => i.name == "ActivityHotSpring");
        Assert.Same(spring.ActivityHotSpringBg, spring.ActivityBg.sprite);

        GameFixture.Run("click UI_Dormitory/ActivityGrid/ActivityTower/StartBtn");
        Assert.NotNull(GameFixture.Open<UI_Tower>());
        GameFixture.Close<UI_Tower>();
        // A request-driven tile: the reply opens its window (the daily draw) and its spinner goes.
        GameFixture.Run("click UI_Dormitory/ButtonActivity/Btn", "click UI_Dormitory/ActivityGrid/ActivityDaily/StartBtn");
        UI_Welfare welfare = GameFixture.Open<UI_Welfare>();
        Assert.True(welfare != null && welfare.uiDailyDraw.RemainingText.text.StartsWith(Localization.findLocText("19014")) && !UIWindowMgr._inst.Waiting.activeSelf);
        GameFixture.Close<UI_Welfare>();
    }

    const string Choose = "UIWindows/UI_DormitoryChoose/", House = Choose + "HouseItenGrid/HouseItemPrefab(Clone)";

    /// <summary>Job 15: a second apartment is bought for money and moved to (no girl lives there);
    /// the first is upgraded; a level the role cannot pay is refused on the client (tips 1011, 1010).</summary>
    [Fact]
    public void ApartmentsAreBoughtUpgradedAndMovedTo()
    {
        UI_Dormitory home = game.AtHome();
        var rooms = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic;
        GameFixture.Run("click UI_Dormitory/ButtonChangeHouse/Btn", "click " + House + "#2/HouseCanBuy", "click " + Choose + "uiDormitoryBuy/BuyBtn");
        Assert.Equal(1, rooms[2].roomId);
        GameFixture.Run("toggle " + House + "/ChoiceTog", "click " + Choose + "ButtonUpgradeHouse", "click " + Choose + "uiDormitoryBuy/BuyBtn");
        Assert.Equal(2, rooms[1].roomId);
        Assert.Contains("tip: Not enough diamonds", GameFixture.Run("click " + Choose + "ButtonUpgradeHouse", "click " + Choose + "uiDormitoryBuy/BuyBtn"));
        Assert.Contains("tip: Not enough money", GameFixture.Run("toggle " + House + "#2/ChoiceTog", "click " + Choose + "ButtonUpgradeHouse", "click " + Choose + "uiDormitoryBuy/BuyBtn"));

        GameFixture.Run("click " + Choose + "ButtonGoto");
        Assert.Null(GameFixture.Open<UI_DormitoryChoose>());
        Assert.Equal(2, Globals.Instance.MGameDataManager.MPlayerData.CurrentApartId);
        Assert.True(home.FunctionBtn.Single(b => b.BtnType == UI_Dormitory.EFunctionButtonType.ButtonInvite).gameObject.activeSelf);
        GameFixture.Run("click UI_Dormitory/ButtonChangeHouse/Btn", "toggle " + House + "/ChoiceTog", "click " + Choose + "ButtonGoto");
        Assert.Equal(1, Globals.Instance.MGameDataManager.MPlayerData.CurrentApartId);
    }

    /// <summary>Job 16: inviting takes an invitation and intimacy level 2 (the phone's message gives
    /// it): her own apartment is refused (tip 90009); she moves into the second apartment and back,
    /// and home shows her; with both invitations used a third invite is refused (55001).</summary>
    [Fact]
    public void InviteMovesTheGirlForAnInvitation()
    {
        UI_Dormitory home = game.AtHome();
        var rooms = Globals.Instance.mPlayerRoomManger.PlayerRoomsInfoDic;
        const string Invite = "click UIWindows/UI_DormitoryChangeGirl/ButtonInvite", Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes";
        Assert.Contains("tip: She already lives in this apartment.", GameFixture.Run("click UI_Dormitory/ButtonChangeGirl/Btn", Invite));
        GameFixture.Run("click UIWindows/UI_DormitoryChangeGirl/ButtonLeave");
        if (Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(1).BasicData.IntimateLevel < 2)
            GameFixture.Run("click UI_Dormitory/TipsCgBtn/Btn", "click UIWindows/UI_PlayerTipsCg/TaskTipsInfo/TipsUIGrid/MTipsCgItem(Clone)/Btn", "click UIWindows/UI_PlayerTipsCg/BackBtn");
        GameFixture.Run("click UI_Dormitory/ButtonChangeHouse/Btn");
        if (!rooms.ContainsKey(2))
            GameFixture.Run("click " + House + "#2/HouseCanBuy", "click " + Choose + "uiDormitoryBuy/BuyBtn");

        GameFixture.Run("toggle " + House + "#2/ChoiceTog", "click " + Choose + "ButtonChangeGirl", Invite, Yes);
        Assert.Equal(1, rooms[2].girlId);
        Assert.Equal(0, rooms[1].girlId);
        GameFixture.Run("toggle " + House + "/ChoiceTog", "click " + Choose + "ButtonChangeGirl", Invite, Yes);
        Assert.Equal(1, rooms[1].girlId);
        Assert.Contains("tip: Not enough items.", GameFixture.Run("toggle " + House + "#2/ChoiceTog", "click " + Choose + "ButtonChangeGirl", Invite));
        GameFixture.Run("click UIWindows/UI_DormitoryChangeGirl/ButtonLeave", "toggle " + House + "/ChoiceTog", "click " + Choose + "ButtonGoto");
        Assert.True(home.CurrentHouse.CharacterParent.gameObject.activeSelf);
        Assert.True(home.CurrentGirlId > 0);
    }

    /// <summary>Job 19: the phone lists the server's two messages; opening one accepts its task,
    /// whose talk plays in the phone under her name in place of the list, and the message is read. The second's talk ends
    /// in its two choices; the one picked plays its line. The tasks' experience takes a new role up a level.</summary>
    [Fact]
    public void PhoneMessageOpensItsTask()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Caller");
        UI_Dormitory home = game.AtHome();
        GameFixture.Run("click UI_Dormitory/TipsCgBtn/Btn");
        UI_PlayerTipsCg phone = GameFixture.Open<UI_PlayerTipsCg>();
        Assert.False(phone.NoInfo.activeSelf);
        Assert.Equal(2, phone.TipsUIGrid.GetComponentsInChildren<TipsCgItem>().Length);

        GameFixture.Run("click UIWindows/UI_PlayerTipsCg/TaskTipsInfo/TipsUIGrid/MTipsCgItem(Clone)/Btn");
        GameFixture.Until(() => phone.TaskUIGrid.GetComponentsInChildren<TaskTipsItem>().Length > 0);
        Assert.True(phone.ShowTaskInfo.activeSelf && !phone.TipsUIGrid.gameObject.activeInHierarchy);   // the list is gone while her talk plays
        Assert.True(home.TipsCgDic[0].ContainsKey(1301));
        Assert.Equal(Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(1217001000).BasicData.Name, phone.GirlName.text);

        // Her talk played, its back button shows the list again, without her name.
        GameFixture.Run("wait 1", "call UIWindows/UI_PlayerTipsCg CompleteTaskRefresh");
        Assert.False(phone.GirlName.gameObject.activeInHierarchy);
        GameFixture.Run("click UIWindows/UI_PlayerTipsCg/TaskTipsInfo/TipsUIGrid/MTipsCgItem(Clone)#2/Btn");
        GameFixture.Until(() => phone.TaskUIGrid.GetComponentsInChildren<TaskTipsItem>().Any(i => i.TaskLabelInfo.activeSelf));
        Assert.Equal(new[] { "The cinema", "A walk in the park" }, phone.TaskUIGrid.GetComponentsInChildren<TaskTipsItem>().Single(i => i.TaskLabelInfo.activeSelf).TaskLabelInfo.GetComponentsInChildren<UIText>().Select(t => t.textComp.text));
        GameFixture.Run("click UIWindows/UI_PlayerTipsCg/ShowTaskInfo/TaskUIGrid/MTaskTipsItem(Clone)#2/TaskLabelInfo/TipsCgTaskLabelItem(Clone)");
        GameFixture.Until(() => phone.TaskUIGrid.GetComponentsInChildren<TaskTipsItem>().Any(i => i.GirlDialogText.textComp.text == "The cinema it is! I will keep you a seat."));
        Assert.Contains(phone.TaskUIGrid.GetComponentsInChildren<TaskTipsItem>(), i => i.GirlDialogText.textComp.text == "The cinema it is! I will keep you a seat.");
        GameFixture.Close<UI_PlayerTipsCg>();
        Assert.Equal("3", home.uitextLevel.textComp.text);   // 20 + 20 + 10 exp: level 1's 10, level 2's 20, then 20 of level 3's 30
        Assert.Equal("66%", home.percent.textComp.text);
        // The phone's gallery button shows her gallery alone, not her gift, date or profile panel.
        GameFixture.Run("click UI_Dormitory/TipsCgBtn/Btn", "call UIWindows/UI_PlayerTipsCg OpenStory");
        UI_Girl girl = GameFixture.Open<UI_Girl>();
        Assert.Equal(new[] { true, false, false, false }, new Component[] { girl.MUIGirlStory, girl.MGirlDream, girl.MGirlDate, girl.girl_Data }.Select(p => p.gameObject.activeInHierarchy));
    }

    /// <summary>Job 18: a seed from the bag is planted in the home's pot; plant food it has none of
    /// is refused on the client, the plant food it has makes the rose bloom, twice, each bloom is
    /// picked (a rose), and the spent pot is cleared; plant food bought from the pot's shop is counted by it. The pot of an apartment not bought shows no flower, nor its pick and clear buttons.</summary>
    [Fact]
    public void PotIsPlantedHurriedPickedAndCleared()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Gardener");   // a new role's: apartment 2 not bought
        const string Pots = "UIWindows/UI_Pot/", Pot = Pots + "FlowerPotGroup/FlowerPotPerfab(Clone)", Yes = "click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes";
        GameFixture.Run("click UI_Dormitory/ButtonPot/Btn", "click " + Pot + "/PurchasedBtn", "toggle " + Pots + "SeedPanel/SeedGroup/SeedPerfab(Clone)/PotTog");
        UI_Pot_FlowerPotPerfab[] pots = GameFixture.Open<UI_Pot>().FlowerPotGroup.GetComponentsInChildren<UI_Pot_FlowerPotPerfab>();
        UI_Pot_FlowerPotPerfab pot = pots[0];
        Assert.Equal(11702001, pot.PotData.seedId);
        Assert.True(pots[1].PotData == null && !pots[1].FlowerIcon.gameObject.activeSelf && !pots[1].PickBtn.gameObject.activeSelf && !pots[1].DelBtn.gameObject.activeSelf);
        static int Has(int id) => new[] { ItemSlotType.GIFT_MASS_BAG, ItemSlotType.SEED_BAG }.SelectMany(ItemDataManager.Instance.GetItemDataList).Where(s => s.MItemData?.BasicData.LogicID == id).Sum(s => s.MItemData.BasicData.Count);
        int roses = Has(13201);
        Assert.True(pot.PotData.growLeftTime > 0 && pot.PickNum.gameObject.activeInHierarchy);

        GameFixture.Run("click " + Pot + "/PurchasedBtn", "click " + Pot + "/SpeedUpBtn", "call " + Pots + "CatalyzerPanel OnClickBoutiqueBtn");
        Assert.Equal("Not enough catalyst.", UIWindowMgr._inst.MUIDialogManage.MessageBox.text.textComp.text);
        GameFixture.Run("click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonNo");
        Assert.True(pot.PotData.growLeftTime > 0);
        for (int bloom = 1; bloom <= 2; bloom++)
        {
            GameFixture.Run("click " + Pot + "/PurchasedBtn", "click " + Pot + "/SpeedUpBtn", "call " + Pots + "CatalyzerPanel OnClickOrdinaryBtn", Yes);
            Assert.True(pot.PickBtn.gameObject.activeSelf);
            GameFixture.Run("call " + Pot + " OnClickPickBtn");
            Assert.Equal((bloom, roses + bloom), (pot.PotData.nowPickCount, Has(13201)));
        }
        GameFixture.Run("click " + Pot + "/PurchasedBtn", Yes);
        Assert.Equal(-1, pot.PotData.seedId);
        Assert.False(pot.PickNum.gameObject.activeInHierarchy || pot.BloomTime.gameObject.activeInHierarchy);

        // Two plant foods from the pot's shop (5104; the blooms used the role's up) go to the seed bag, where the pot counts them.
        int foods = Has(11701001);
        GameFixture.Run("call " + Pots + " OnShopBtnClick", "call UIWindows/UI_Shop/Group/ShopPerfab(Clone)#2 OnButtonClick", "call UIWindows/UI_Shop/ShowPanel BuyBtnClick",
            "type UIWindowMgr/MUIDialogManage/MBuyDialog/BuyNumText 2", "call UIWindowMgr/MUIDialogManage/MBuyDialog OnClickOkBtn", "call UIWindows/UI_Shop OnClickBackBtn");
        Assert.Equal((foods + 2).ToString(), GameFixture.Open<UI_Pot>().CatalyzerPanel.OrdinaryNumber.text);
        GameFixture.Close<UI_Pot>();
    }

    /// <summary>Job 17: a rest from the Rest tile (the girl's talk, then resting) is stopped for its
    /// reward: the minutes the server's clock has passed, seen again from the tile, pay what the stop
    /// dialog reckons by the shown rate; the minutes rested bring the next rest's event, whose choice the role cannot pay is
    /// refused (tip 90007) and whose other choice is completed for its reward.</summary>
    [Fact]
    public void RestBringsAnEventAndAReward()
    {
        UI_Dormitory home = game.AtHome();
        UI_Dormitory_Rest rest = home.DormitoryRest;
        const string Rest = "UI_Dormitory/DormitoryRest", Next = "click " + Rest + "/TalkNextObj", Tile = "click UI_Dormitory/ActivityGrid/ActivityRest/StartBtn";
        void Start()
        {
            GameFixture.Run("click UI_Dormitory/ButtonActivity/Btn", Tile, "call UIWindows/UI_Rest OnClickRestBtn");
            GameFixture.Until(() => rest.TalkNextObj.gameObject.activeInHierarchy);
            GameFixture.Run(Next);
            GameFixture.Until(() => rest.Resting.activeInHierarchy);
        }
        int Stop(int minutes)
        {
            GameServerStandIn.Home.Pass(minutes);
            int money = GameFixture.Wealth.Money;
            GameFixture.Run("click UI_Dormitory/ButtonActivity/Btn", Tile, "call " + Rest + " OnClickStopBtn", "call " + Rest + " OnClickStopOkBtn");
            int pay = GameFixture.Wealth.Money - money;
            Assert.Equal(string.Format(Localization.findLocText("2027"), minutes, pay), rest.RestStopTips.text);
            Assert.Equal(string.Format(Localization.findLocText("2032"), minutes, pay), rest.RestRewardTips.text);
            GameFixture.Run("call UI_Dormitory OnClickRewardOkBtn");
            GameFixture.Until(() => !rest.gameObject.activeSelf);
            return pay;
        }
        Start();
        Assert.True(Stop(5) > 0);

        Start();
        Assert.True(rest.GirlIconObj.activeSelf && !rest.RestRewardTips.gameObject.activeInHierarchy);   // no earlier reward shown
        GameFixture.Run("call " + Rest + " OnClickEventBtn");
        for (int i = 0; i < 6 && !rest.LabelGrid.gameObject.activeSelf; i++) GameFixture.Run(Next);
        Assert.Contains("tip: Not enough diamonds", GameFixture.Run("click " + Rest + "/LabelGrid/LableItem(Clone)#2"));
        int money = GameFixture.Wealth.Money;
        GameFixture.Run("click " + Rest + "/LabelGrid/LableItem(Clone)");
        for (int i = 0; i < 6 && rest.TalkNextObj.gameObject.activeSelf; i++) GameFixture.Run(Next);
        Assert.Equal(money + 100, GameFixture.Wealth.Money);
        Assert.Equal(0, Stop(0));
    }

    /// <summary>Job 12: once her rename task is done, a touch on the girl is her interaction (0x3904),
    /// whose task plays and gives her intimacy; the interaction spent, a touch on her head plays her
    /// touch reaction (g_girlactionandsoundconfig) instead.</summary>
    [Fact]
    public void TouchOnTheGirlIsHerInteractionThenHerReaction()
    {
        const string Girl = "click SchoolHome/CharacterParent/MCharacterCustomizeOneProcessor(Clone)", Talk = "click UIWindows/UI_Task/TaskDialogGameObject";
        GameFixture.ToLogin();
        game.FirstLogin("Toucher");
        GameFixture.Run(Girl);
        for (int i = 0; i < 5 && GameFixture.Open<UI_CreatRole>() == null; i++) GameFixture.Run(Talk);
        GameFixture.Run("type UIWindows/UI_CreatRole/InputName Rosa", "call UIWindows/UI_CreatRole OnClickGiveNameBtn");
        UI_Dormitory home = Globals.Instance.UISTown.MUIDormitory;
        GirlData girl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(1);
        int intimacy = girl.BasicData.Intimacy;
        Assert.True(home.CharacterInteract.activeSelf);

        GameFixture.Run(Girl);
        for (int i = 0; i < 5 && GameFixture.Open<UI_Task>() != null; i++) GameFixture.Run(Talk);
        Assert.Equal(intimacy + 5, Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(1).BasicData.Intimacy);
        Assert.False(home.CharacterInteract.activeSelf);

        // Her reactions come one in 5 s at most, counted from the home screen's start too.
        bool Reacted() => UnityEngine.Object.FindObjectsOfType<Animator>().Any(a => a.runtimeAnimatorController != null && a.runtimeAnimatorController.name.StartsWith("Touch_Head_"));
        for (int i = 0; i < 7 && !Reacted(); i++)
        {
            if (i > 0) System.Threading.Thread.Sleep(1000);
            GameFixture.Run(Girl + "/A001/TAXA");
        }
        Assert.Null(GameFixture.Open<UI_Task>());
        Assert.True(Reacted());
    }
}
