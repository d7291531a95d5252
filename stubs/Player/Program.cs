// Stand-in for the Unity player (not Unity's code): the short program that does the player's part
// and no more. It reads the settings from its command line, builds the boot scene in a few lines
// (the scene file is not written), runs frames and feeds the player's input as typed commands, one
// a line on stdin, each followed by frames until the game is idle:
//   show [PATH]               the active UI tree (under PATH): paths, Text contents, toggles, input fields
//   click PATH                a touch on the object at PATH (Button.onClick, a model's pointer handlers)
//   type PATH TEXT            InputField text (the rest of the line), then onEndEdit
//   toggle PATH               flips a Toggle
//   call PATH METHOD [ARG..]  a public method of a component on PATH, as a prefab's listener would
//   wait N                    N frames
//   quit                      (or the end of the input)
// Each tip that shows is written as "tip: TEXT" (it fades before the game is idle).
// PlayerShell holds the scene building and the commands, so that tests can drive them too.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class PlayerSettings
{
    public string LoginHost = "127.0.0.1";
    public int LoginPort = 7001;
    public string ResourcesRoot;   // null: 011_GameData/Resources, found walking up
    public bool Editor;            // Application.isEditor
    public string DataDir;         // Application.persistentDataPath (PlayerPrefs, saved settings)
    public string Channel;         // an OutputVersionDefs name; null keeps GameMgr's own
    public string DbHost;          // the editor's table database host (GameDefines.ConfigDbHost)
    public bool DynamicChannel;    // GameMgr.IsDynamicChannelVersion: the channel id comes from the SDK
    public bool Teach;             // TeachManager.IsOpenTeach_: the new-player tutorial is on
    public bool HotUpdate;         // GameMgr.Enable_Hot_Update: resources from the resource server first
    public string WebUrl;          // GameDefines.WebUrl, the resource server's address

    public const string Usage = "Player [--host 127.0.0.1] [--port 7001] [--resources DIR] [--data DIR] [--editor] [--db-host 127.0.0.1] [--channel Android_Oppo] [--teach] [--hot-update] [--web-url http://127.0.0.1:7003/] [--dynamic-channel]";

    public static PlayerSettings Parse(string[] args)
    {
        var s = new PlayerSettings();
        for (int i = 0; i < args.Length; i++)
        {
            Func<string> value = () => ++i < args.Length ? args[i] : throw new ArgumentException(args[i - 1] + " needs a value");
            switch (args[i])
            {
                case "--host": s.LoginHost = value(); break;
                case "--port": s.LoginPort = int.Parse(value(), CultureInfo.InvariantCulture); break;
                case "--resources": s.ResourcesRoot = Path.GetFullPath(value()); break;
                case "--data": s.DataDir = Path.GetFullPath(value()); break;
                case "--editor": s.Editor = true; break;
                case "--db-host": s.DbHost = value(); break;
                case "--teach": s.Teach = true; break;
                case "--hot-update": s.HotUpdate = true; break;
                case "--web-url": s.WebUrl = value(); break;
                case "--channel": s.Channel = Enum.Parse(typeof(OutputVersionDefs), value(), true).ToString(); break;
                case "--dynamic-channel": s.DynamicChannel = true; break;
                default: throw new ArgumentException("unknown option " + args[i]);
            }
        }
        return s;
    }
}

public static class PlayerShell
{
    /// <summary>The game is idle after this many frames with no log output, no connection being made
    /// and no waiting panel (the panel counts for WaitingFrames at most),</summary>
    public static int QuietFrames = 90, WaitingFrames = 300;
    /// <summary>or after this many frames in all.</summary>
    public static int MaxFrames = 3000;
    /// <summary>Real milliseconds each of those frames lasts, so that the servers' answers come in
    /// a few frames as they would in real ones (wait N pauses 1 ms a frame).</summary>
    public static int FrameMillis = 5;

    /// <summary>Applies the settings and makes the boot scene's objects, as the scene file would hold them.</summary>
    public static void BuildBootScene(PlayerSettings s)
    {
        ActivityWriter.Install();
        // Labels that the code fills with finished text are plain (untranslated) in their prefabs (see Labels).
        PlayerLoop.FieldFilled = (owner, field) => Labels.Apply(field, field.GetValue(owner));
        Application.isEditor = s.Editor;
        if (s.DataDir != null) Application.persistentDataPath = s.DataDir;
        Resources.Root = s.ResourcesRoot ?? FindResources();
        GameDefines.LOGIN_SERVER_IP = s.LoginHost;
        GameDefines.LOGIN_SERVER_PORT = s.LoginPort;
        if (s.DbHost != null) GameDefines.ConfigDbHost = s.DbHost;
        if (s.WebUrl != null) GameDefines.WebUrl = s.WebUrl;

        // Each object is made inactive, given its inspector values, then woken in the scene's order.
        var game = Inactive("GameMgr").AddComponent<GameMgr>();
        game.GatewayServer = true;   // keeps the configured login address, not GameMgr's own list
        game.IsOpenDebug = true;     // Debug.Log output goes to the console
        game.Enable_Hot_Update = s.HotUpdate;
        if (s.Channel != null) game.MOutputVersionDefs = (OutputVersionDefs)Enum.Parse(typeof(OutputVersionDefs), s.Channel);
        if (s.Channel != null) ChannelSdk.Channel.Id = s.Channel;   // the SDKs' side of that channel's build
        game.IsDynamicChannelVersion = s.DynamicChannel;
        var ui = Inactive("UIWindowMgr");
        ui.AddComponent<Canvas>();
        ui.AddComponent<CanvasScaler>();
        var windows = ui.AddComponent<UIWindowMgr>();
        foreach (GameObject hidden in new[] { windows.Waiting, windows.Message, windows.Black, windows.Tips.ErrorTips.gameObject }) if (hidden != null) hidden.SetActive(false);
        // The message box's panel holds its text and its Yes and No buttons (each with its label),
        // and is hidden until the code shows it.
        MessageBoxText box = windows.MUIDialogManage.MessageBox;
        foreach (Component part in new Component[] { box.text, box.buttonYes, box.buttonNo }) part.transform.SetParent(box.messageBoxTwoIcon.transform, false);
        box.textYes.transform.SetParent(box.buttonYes.transform, false);
        box.textNo.transform.SetParent(box.buttonNo.transform, false);
        box.messageBoxTwoIcon.SetActive(false);
        // The town scene: a template under Scenes that UIWindowMgr.openScene("UIS_Town") clones once
        // the server list is in; its window layer "UIWindows" is where UIWindowMgr opens windows.
        var town = Inactive("UIS_Town").AddComponent<UIS_Town>();
        town.transform.SetParent(windows.Scenes, false);
        town.UIWindow.name = "UIWindows";
        if (town.UIDormitory != null) Object.DestroyImmediate(town.UIDormitory.gameObject);   // a prefab, not a child
        town.UIDormitory = Resources.Load<GameObject>("UI_Dormitory").GetComponent<UI_Dormitory>();
        // That prefab's inspector values: a function button of each type, and plain (untranslated)
        // labels for the player's name, level and experience.
        foreach (UI_Dormitory.EFunctionButtonType type in Enum.GetValues(typeof(UI_Dormitory.EFunctionButtonType)))
        {
            if (type.ToString().EndsWith("Begin") || type.ToString().EndsWith("End")) continue;   // range marks, not buttons
            var button = town.UIDormitory.transform.Find(type.ToString()).gameObject.AddComponent<MainFunctionBtn>();
            button.BtnType = type;
            town.UIDormitory.FunctionBtn.Add(button);
        }
        town.UIDormitory.uitextName.translate = town.UIDormitory.uitextLevel.translate = town.UIDormitory.percent.translate = false;
        // Labels the code fills with finished text are plain (untranslated) in their prefabs too.
        var login = Resources.Load<GameObject>("Scenes/UI_Login").GetComponent<UI_Login>();
        login.AccountText.translate = login.NoticeContect.translate = login.MNoticeItem.TileText.translate = false;
        var creatRole = Resources.Load<GameObject>("Scenes/UI_CreatRole").GetComponent<UI_CreatRole>();
        creatRole.title.translate = false;
        // The random-name lists the name prefabs hold (comma-separated text assets under Names/).
        creatRole.SurName = Resources.Load<TextAsset>("Names/SurName");
        creatRole.BoyName = Resources.Load<TextAsset>("Names/BoyName");
        creatRole.GirlName = Resources.Load<TextAsset>("Names/GirlName");
        Resources.Load<GameObject>("Scenes/UI_Company").GetComponent<UI_Company>().Join.CompanyNameAsset = Resources.Load<TextAsset>("Names/CompanyName");
        // The task window's dialogue box is its "next" button (one object in that prefab).
        var task = Resources.Load<GameObject>("Scenes/UI_Task").GetComponent<UI_Task>();
        task.NextBtn = task.TaskDialogGameObject.GetComponent<Button>();
        // Its choices are listed in the choice panel itself (one object too: the code clears the one and fills the other).
        Object.DestroyImmediate(task.TaskLabelGrid.gameObject);
        task.TaskLabelGrid = task.TaskLabelGameObject.transform;
        // Its model is fetched from the pool: the prefab holds none (a removed object reads as null, and no blank fills it).
        if (task.character1 != null) Object.DestroyImmediate(task.character1.gameObject);
        // The gallery's lists stand in their panels; an entry's tip stands in its "none yet" background, its chapter and title in the other.
        UI_GirlStory gallery = Resources.Load<GameObject>("Scenes/UI_Girl").GetComponent<UI_Girl>().MUIGirlStory;
        Place(gallery.ChapterObj, gallery.ChapterGridTrans);
        Place(gallery.StoryObj, gallery.StoryGridTrans);
        Place(gallery.MStoryItem.NoBg, gallery.MStoryItem.NoStoryTips);
        Place(gallery.MStoryItem.ClickBg, gallery.MStoryItem.ChapterTips, gallery.MStoryItem.TitleTips);
        // The bag's recipe cell is a template inside the bag's prefab, wired to the prefab's material panel.
        UI_ShipBag_Synthesis synthesis = Resources.Load<GameObject>("Scenes/UI_ShipBag").GetComponent<UI_ShipBag>().SynthesisPanel;
        synthesis.Formula.Perfab.transform.SetParent(synthesis.Formula.transform, false);
        synthesis.Formula.Perfab.gameObject.SetActive(false);
        synthesis.Formula.Perfab.MaterPanel = synthesis.MaterialPanel;
        foreach (UIText label in windows.ResourceUpdate.gameObject.GetComponentsInChildren<UIText>(true)) label.translate = false;
        // Lists and arrays that the prefabs fill, with as many parts as the code reads: the spell
        // window's stone buttons (one per stone that g_combines_magic combines: fire, wind, water) and the three
        // slots they fill, the ten-draw's 10 cards.
        UI_AddMagicPanel spells = Resources.Load<GameObject>("Scenes/UI_Magic").GetComponent<UI_Magic>().AddPanel;
        foreach (int stone in new[] { 12200401, 12200301, 12200501 })
        {
            var button = Part<UI_Magic_AddMagicPerfab>(spells.MagicSynGemstoneBag, "Gemstone" + stone);
            button.MagicItemId = stone;
            button.MagicPanel = spells;
            spells.MagicSynGemstoneBag.GemstoneLst.Add(button);
            spells.MagicCombinesSlot.CombinesSlot.Add(Part<UI_Magic_Choice>(spells.MagicCombinesSlot, "Slot" + stone));
        }
        // Its advance panel shows its own two ranks (now and next), as the upgrade panel does.
        UI_MagicAdvance advance = Resources.Load<GameObject>("Scenes/UI_Magic").GetComponent<UI_Magic>().AdvancePanel;
        advance.NowRankAttri = Part<MagicBaseAttribute>(advance, "NowRankAttri");
        advance.NextRankAttri = Part<MagicBaseAttribute>(advance, "NextRankAttri");
        UI_LuckyBox_GetLuck draw = Resources.Load<GameObject>("Scenes/UI_LuckyBox").GetComponent<UI_LuckyBox>().LuckPanel.LuckInfo;
        draw.TenLuckItem.AddRange(Enumerable.Range(1, 10).Select(i => Part<UI_ItemPerfab>(draw, "TenLuckItem" + i)));
        // The daily login wheel's eight slots (45 degrees each, as UI_DailyDraw turns it).
        UI_DailyDraw wheel = Resources.Load<GameObject>("Scenes/UI_Welfare").GetComponent<UI_Welfare>().uiDailyDraw;
        wheel.DailyItemDic = Enumerable.Range(1, 8).Select(i => wheel.transform.Find("DailyItem" + i).gameObject.AddComponent<DailyItemInfo>()).ToArray();
        // The resource-update screen's three panels hold their own texts and buttons.
        ResourceUpdateManager update = windows.ResourceUpdate;
        foreach (Component c in new Component[] { update.UpdateDialogText, update.UpdateDialogBtn, update.UpdateDialogBtnText, update.CloseBtn, update.CloseBtnText, update.CancelBtn, update.CancelBtnText })
            c.transform.SetParent(update.UpdateDialog.transform, false);
        foreach (Component c in new Component[] { update.UpdateProgressText, update.ProgressSlider }) c.transform.SetParent(update.UpdateProgress.transform, false);
        foreach (Component c in new Component[] { update.TipsText, update.OkBtn, update.OkBtnText }) c.transform.SetParent(update.UpdateTips.transform, false);
        windows.MUIDialogManage.MessageBox.text.translate = false;   // callers hand it finished text
        // Each reward popup's left part is handed finished text too; its type caption no code fills or shows.
        windows.SingleDrop.SingleDropItemPrefab.textLeft.translate = false;
        windows.SingleDrop.SingleDropItemPrefab.textType.gameObject.SetActive(false);
        // The work screen's salary labels each sit in a row of their own, which the screen shows for one kind of job,
        // in the finish popup (its growing part), hidden until a job is paid.
        var work = Resources.Load<GameObject>("Scenes/UI_Work").GetComponent<UI_Work>();
        foreach (UIText label in new[] { work.MoneyText, work.ExpText, work.zijinLast, work.fanRongTLast, work.contributeTLast, work.liveNessTLast })
        {
            var row = new GameObject(label.name + "Row");
            GameObject holder = label.transform.parent.gameObject;
            row.transform.SetParent(work.RewardEffect.transform, false);
            label.transform.SetParent(row.transform, false);
            Object.DestroyImmediate(holder);
        }
        work.RewardEffect.transform.SetParent(work.RewardInfo.transform, false);
        work.RewardInfo.SetActive(false);
        // The running job's labels and buttons stand in the working panel, the speed-up's in the speed-up panel;
        // each kind of job's rewards in its own part, the speed-up and collect buttons in theirs.
        Place(work.normalReward, work.textWorkingRewardMoney, work.textWorkingRewardExp);
        Place(work.companyReward, work.zijinT, work.fanRongT, work.contributeT, work.liveNessT);
        Place(work.gamoeobjectSpeedUp, work.buttonWorkingSpeedUp);
        Place(work.gameobjectGetReward, work.buttonFinishGetReward);
        Place(work.GameObjectWorking, work.textWorkingWorkName, work.normalReward.transform, work.companyReward.transform, work.gamoeobjectSpeedUp.transform,
            work.gameobjectGetReward.transform, work.buttonWorkingCanelWork, work.buttonWorkingExit, work.workingTimeRefresh);
        Place(work.normalSpeedReward, work.textSpeedRewardMoney, work.textSpeedRewardExp);
        Place(work.companySpeedReward, work.textSpeedZijinT, work.textSpeedFanRongT, work.textSpeedContributeT, work.textSpeedLiveNessT);
        Place(work.GameObjectSpeedUp, work.normalSpeedReward.transform, work.companySpeedReward.transform, work.toggleAtOnce, work.toggleOneHour,
            work.textSpeedUpAtOnceCost, work.textSpeedUpOneHourCost, work.buttonReturn, work.speedUpTimeRefresh);
        // The phone's message list (and its empty note) stands in the list's panel; the talk, under her name, in the
        // talk's panel, hidden until a message is opened.
        var phone = Resources.Load<GameObject>("Scenes/UI_PlayerTipsCg").GetComponent<UI_PlayerTipsCg>();
        Place(phone.TaskTipsInfo, phone.TipsUIGrid, phone.NoInfo.transform);
        Place(phone.ShowTaskInfo, phone.GirlName, phone.TaskScrollRect, phone.TaskUIGrid);
        phone.ShowTaskInfo.SetActive(false);
        // A talk line's three layouts (hers with her icon, mine, no one's) each hold their own text.
        TaskTipsItem line = phone.MTaskTipsItem;
        Place(line.GirlInfo, line.GirlIcon, line.GirlDialogText);
        Place(line.MyInfo, line.MyDialogText);
        Place(line.NoInfo, line.NoDialogText);
        // A pot's pick count, timer and growth bar stand on its growing flower, hidden until a seed grows.
        UI_Pot_FlowerPotPerfab pot = Resources.Load<GameObject>("Scenes/UI_Pot").GetComponent<UI_Pot>().FlowerPotPerfab;
        Place(pot.FlowerObj, pot.PickNum, pot.BloomTime, pot.BloomSlider);
        pot.FlowerObj.SetActive(false);
        // Its flower and its pick and clear buttons are hidden too, until a planted pot shows them.
        foreach (Component part in new Component[] { pot.FlowerIcon, pot.PickBtn, pot.DelBtn }) part.gameObject.SetActive(false);
        // The daily rewards' lights are off until a reward can be claimed.
        UI_DailyTask daily = town.UIDormitory.DailyRewardInfo;
        foreach (DailyRewardItem reward in new[] { daily.item1, daily.item2, daily.item3, daily.item4 }) reward.light.gameObject.SetActive(false);
        // The rest's texts and buttons stand in their panels: the resting one, the stop's question, the reward.
        UI_Dormitory_Rest rest = town.UIDormitory.DormitoryRest;
        Place(rest.Resting, rest.RestingTips, rest.RestEventTips, rest.RestTimeText);
        Place(rest.RestStop, rest.RestStopTips, rest.RestOkBtn.transform, rest.RestCancelBtn.transform);
        Place(rest.RestReward, rest.RestRewardTips);
        // The home's daily panel and its button stand in its activity panel.
        Place(town.UIDormitory.ActivityInfo, town.UIDormitory.DailyRewardBtn, town.UIDormitory.DailyRewardInfo);
        // The girl's dream detail (the item's name, its gains, the give button) stands in its block, hidden until
        // a dream item is picked; the power-love reward's text in its popup, hidden until a reward is claimed.
        var girl = Resources.Load<GameObject>("Scenes/UI_Girl").GetComponent<UI_Girl>();
        GirlDream dream = girl.MGirlDream;
        Place(dream.DetailBlock, dream.DetailName, dream.DetailIntimacy, dream.DetailCharm, dream.DetailKnowledge, dream.PropObj.transform, dream.GiveDreamBtn);
        dream.DetailBlock.SetActive(false);
        var love = Resources.Load<GameObject>("Scenes/UI_PowerLove").GetComponent<UI_PowerLove>();
        Place(love.ReceiveInfo, love.RewardText);
        Place(girl.girl_Data.ReceiveInfo, girl.girl_Data.RewardText);
        foreach (GameObject popup in new[] { love.ReceiveInfo, girl.girl_Data.ReceiveInfo }) popup.SetActive(false);
        // Her gift, date and profile panels are hidden until the code switches to one; her date's countdown stands in its panel.
        foreach (Component panel in new Component[] { girl.MGirlDream, girl.MGirlDate, girl.girl_Data }) panel.gameObject.SetActive(false);
        Place(girl.gameObjectTime, girl.DatingTime);
        // A gift's charm (or knowledge) number stands in its caption, which the code hides for an item that gives neither.
        Place(dream.CurrentItemCharmName.gameObject, dream.CurrentItemCharmNum);
        // Its lists stand in their panels (the jobs', the companions'), which stand in the panel shown before a job begins.
        work.gridWorkList.SetParent(work.workList.transform, false);
        work.gridInviteList.SetParent(work.friendList.transform, false);
        foreach (GameObject list in new[] { work.workList, work.friendList }) list.transform.SetParent(work.GameObjectBeforeWork.transform, false);
        // The fight's revive panel (its revive detail with the cost, the arena's loss) and the arena's win
        // are hidden until a fight's end shows them.
        UI_Battle_Detail fight = Resources.Load<GameObject>("Scenes/UI_BattleNew").GetComponent<UI_BattleNew>().battleDetail;
        fight.rebornSpent.transform.SetParent(fight.ResurrectionDetail.transform, false);
        foreach (GameObject part in new[] { fight.ResurrectionDetail, fight.PvpFailShow }) part.transform.SetParent(fight.ResurrectionPanel.transform, false);
        foreach (GameObject panel in new[] { fight.ResurrectionPanel, fight.PvpFailShow, fight.PvpWinShow }) panel.SetActive(false);
        // The model round's photo is the render texture its camera draws into (an asset of the prefab).
        var stage = Resources.Load<GameObject>("Scenes/UI_Stage").GetComponent<UI_Stage>();
        stage.ModelInfo.ModelRenderTexture = new RenderTexture(614, 815, 24);
        // Its score panel's five stars, one a band of the score over the target (1x to 3x).
        for (int i = 1; i <= 5; i++) stage.ScoreInfo.GradeStar.Add(Child(stage.ScoreInfo.ScoreSlider.gameObject, "Star" + i));
        // A girl's row tells why she cannot be chosen on its no-contact button.
        stage.ModelInfo.GirlItemPrefab.NoContactTips.transform.SetParent(stage.ModelInfo.GirlItemPrefab.NoContactBtn.transform, false);
        // The pageant's T-show: the host, the four judges (JudgesNum 1-4) and the total, in the prefab's list.
        var audition = Resources.Load<GameObject>("Scenes/UI_PageantAudition").GetComponent<UI_PageantAudition>();
        for (int i = 0; i < 6; i++)
        {
            var judge = new GameObject("Judges" + i).AddComponent<JudgesItem>();
            judge.transform.SetParent(audition.transform, false);
            judge.JudgesNum = i;
            audition.JudgesItemList.Add(judge);
        }
        // The flower shop's order-complete popup: each number in its own row (the money's with its icon) in the reward
        // list, beside the close button; the rank-up popup holds its levels, counts and close button. Both are hidden
        // until an order is completed.
        UI_FlowerShop shop = Resources.Load<GameObject>("Scenes/UI_FlowerShop").GetComponent<UI_FlowerShop>();
        Place(shop.RewardMoneyObj, shop.RewardMoneyIcon, shop.RewardMoneyNum);
        Place(shop.GuKeObj, shop.GuKeNum);
        Place(shop.LivenessObj, shop.LivenessNum);
        Place(shop.CompanyMoneyObj, shop.CompanyMoneyNum);
        Place(shop.StaffExpObj, shop.StaffExpNum);
        Place(shop.RewardInfo.gameObject, shop.RewardMoneyObj.transform, shop.GuKeObj.transform, shop.LivenessObj.transform,
            shop.CompanyMoneyObj.transform, shop.StaffExpObj.transform);
        Place(shop.CompleteOrder, shop.RewardInfo, shop.CompleteCloseBtn);
        Place(shop.UpgradeInfo, shop.OldLevel, shop.NewLevel, shop.UpgradeOldRecevieNum, shop.UpgradeNewRecevieNum, shop.UpgradeCloseBtn);
        foreach (GameObject popup in new[] { shop.CompleteOrder, shop.UpgradeInfo }) popup.SetActive(false);
        // The pageant history's record (its theme) stands in the record's panel, which the code hides when there is none.
        UI_PageantHistory history = Resources.Load<GameObject>("Scenes/UI_PageantHistory").GetComponent<UI_PageantHistory>();
        Place(history.HistoryInfo, history.textTheme);
        // The girls' base model (art, not shipped) holds the bones CharacterCustomizeOne2 looks up by name.
        foreach (string bone in new[] { "Bip001 Head", "Bip001 Spine1", "Bip001 Spine2" })
            Resources.Load<GameObject>("Character/Prefabs/characterbase").transform.Find(bone);
        // The company window's sign-in slots (one a g_sign_reward type) and liveness boxes.
        var company = Resources.Load<GameObject>("Scenes/UI_Company").GetComponent<UI_Company>();
        for (int i = 1; i <= 3; i++) company.LstSign.Add(Child(company.CompanySignScene, "Sign" + i).AddComponent<CompanySignItem>());
        for (int i = 1; i <= 4; i++) company.LiveNessScene.BoxLst.Add(Child(company.LiveNessScene.gameObject, "Box" + i).AddComponent<LivenessBox>());
        // The arena's memory slots, one a g_magic_unlock slot (three), which show the saved spells.
        UI_Arena_DekaronPanel arena = Resources.Load<GameObject>("Scenes/UI_Arena").GetComponent<UI_Arena>().DekaronPanel;
        for (int i = 1; i <= 3; i++) arena.MagicMemoryLst.Add(Child(arena.gameObject, "MagicMemory" + i).AddComponent<UI_MagicMemory_perfab>());
        for (int i = 0; i < 3; i++) arena.MagicMemoryLst[i].SlotId = i + 1;
        WireChat(Resources.Load<GameObject>("Scenes/UI_Chat").GetComponent<UI_Chat>());
        // The world map's region toggles (the normal regions' and the elite ones') are one group; each tells its
        // region when it is turned on or off (OntToggleCity is the toggle's listener).
        var worldMap = Resources.Load<GameObject>("Scenes/UI_Building").GetComponent<UI_Building>();
        ChoseCityItem region = worldMap.ChoseCityItemPrefab;
        region.toggle.group = worldMap.gameObject.AddComponent<ToggleGroup>();
        UnityEditor.Events.UnityEventTools.AddPersistentListener(region.toggle.onValueChanged, region.OntToggleCity);
        // The ladder's reward labels stand in its reward panel; each magic panel's rank (name, level, rank, MP cost, damage)
        // in its detail part, which the top rank's note stands in for.
        var ladder = Resources.Load<GameObject>("Scenes/UI_Ladder").GetComponent<UI_Ladder>();
        Place(ladder.RewardPanel, ladder.TextRewardRank, ladder.TextRewardDiamond, ladder.TextRewardMoney, ladder.TextRewardTowerScore);
        foreach (MagicBaseAttribute rank in Resources.Load<GameObject>("Scenes/UI_Magic").GetComponentsInChildren<MagicBaseAttribute>(true))
            Place(rank.Detail, rank.MagicName, rank.MagicLevel, rank.MagicRank, rank.MagicMp, rank.MagicDes);
        // The dark seed's reward popup holds its name, total and lines, hidden until a reward's See shows it.
        var seed = Resources.Load<GameObject>("Scenes/UI_DarkSeed").GetComponent<UI_DarkSeed>();
        Place(seed.SeeAdditonObj, seed.SeeAdditonName, seed.AdditonText, seed.AdditonUIGrid);
        seed.SeeAdditonObj.SetActive(false);
        var pool = Inactive("PoolManager").AddComponent<PoolManager>();
        var events = Inactive("EventSystem").AddComponent<EventSystem>();
        var receiver = Inactive("U3dReceiver").AddComponent<U3dReceiver>();   // the native SDKs' callbacks come to it by name
        foreach (Component c in new Component[] { game, windows, pool, events, receiver }) c.gameObject.SetActive(true);
        if (s.Teach) Globals.Instance.MTeachManager.IsOpenTeach = true;   // made by GameMgr's wake; holds until a restart
    }

    /// <summary>Parts of a prefab placed in the panel that holds them.</summary>
    static void Place(GameObject panel, params Component[] parts) { foreach (Component c in parts) c.transform.SetParent(panel.transform, false); }
    /// <summary>A part of a prefab: a child of that name carrying T.</summary>
    static T Part<T>(Component owner, string name) where T : Component { return owner.transform.Find(name).gameObject.AddComponent<T>(); }
    /// <summary>The chat window as its prefab holds it: one window, one private talk panel and one list of
    /// talks, which all its parts refer to; the rows' templates (UI_Chat* prefabs) lie inside the window.
    /// The list stands beside the private talk panel, whose Back hides that panel to show it.</summary>
    static void WireChat(UI_Chat chat)
    {
        chat.Talk.MineTalkLestPanel.transform.SetParent(chat.Talk.transform, false);
        var one = new Dictionary<Type, Component> { { typeof(UI_Chat), chat }, { typeof(UI_Chat_Talk_MineTalk), chat.Minepanel }, { typeof(UI_Chat_Talk_MineTalkLest), chat.Talk.MineTalkLestPanel } };
        var todo = new Queue<MonoBehaviour>(All(chat.transform));
        var seen = new HashSet<MonoBehaviour>();
        while (todo.Count > 0)
        {
            MonoBehaviour c = todo.Dequeue();
            if (c == null || !seen.Add(c)) continue;
            foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var v = f.GetValue(c) as MonoBehaviour;
                Component the;
                if (one.TryGetValue(f.FieldType, out the))
                {
                    if (v != null && v != the && v.transform != chat.transform && !Under(the.transform, v.transform)) Object.DestroyImmediate(v.gameObject);
                    f.SetValue(c, the);
                }
                else if (v != null && v.GetType().Name.StartsWith("UI_Chat") && !Under(v.transform, chat.transform))
                {
                    v.transform.SetParent(chat.transform, false);
                    v.gameObject.SetActive(false);
                    foreach (MonoBehaviour m in All(v.transform)) todo.Enqueue(m);
                }
            }
        }
    }

    static bool Under(Transform t, Transform root) { for (; t != null; t = t.parent) if (t == root) return true; return false; }

    static IEnumerable<MonoBehaviour> All(Transform t)
    {
        foreach (MonoBehaviour m in t.gameObject.GetComponents<MonoBehaviour>()) yield return m;
        for (int i = 0; i < t.childCount; i++) foreach (MonoBehaviour m in All(t.GetChild(i))) yield return m;
    }

    static GameObject Child(GameObject parent, string name) { var go = new GameObject(name); go.transform.SetParent(parent.transform, false); return go; }

    static GameObject Inactive(string name) { var go = new GameObject(name); go.SetActive(false); return go; }

    static string FindResources()
    {
        foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "011_GameData", "Resources"))) return Path.Combine(d.FullName, "011_GameData", "Resources");
        return Resources.Root;
    }

    /// <summary>Runs frames until the game is idle (see QuietFrames, MaxFrames); returns the frames run.
    /// Each tip that shows meanwhile is written to output (see Tips).</summary>
    public static int RunUntilIdle(TextWriter output = null)
    {
        int frames = 0, quiet = 0;
        long seen = ActivityWriter.Count;
        while (frames < MaxFrames && quiet < QuietFrames)
        {
            Frame(FrameMillis);
            Tips(output ?? Console.Out);
            frames++;
            bool waiting = frames < WaitingFrames && UIWindowMgr._inst != null && UIWindowMgr._inst.Waiting != null && UIWindowMgr._inst.Waiting.activeInHierarchy;
            // A resource-update tip without its button (loading game data, unpacking) is a wait too.
            ResourceUpdateManager update = UIWindowMgr._inst == null ? null : UIWindowMgr._inst.ResourceUpdate;
            waiting |= frames < MaxFrames && update != null && update.UpdateTips != null && update.UpdateTips.activeInHierarchy && !update.OkBtn.gameObject.activeSelf;
            // So is a connection that the game is still making (it gives up after its own timeout).
            waiting |= Connecting(Globals.Instance.MLSNetManager) || Connecting(Globals.Instance.MGSNetManager);
            quiet = seen != ActivityWriter.Count || waiting ? 0 : quiet + 1;
            seen = ActivityWriter.Count;
        }
        return frames;
    }

    static bool Connecting(NetManager net) => net != null && net.State == NetManager.ConnectionState.Connecting;

    static string tipShown;

    /// <summary>A tip (UIWindowMgr's ErrorTips, which every error and centre tip uses) fades before
    /// the game is idle: its text is written as "tip: TEXT" when it appears or changes.</summary>
    static void Tips(TextWriter output)
    {
        ErrorTips tips = UIWindowMgr._inst == null || UIWindowMgr._inst.Tips == null ? null : UIWindowMgr._inst.Tips.ErrorTips;
        string text = tips != null && tips.gameObject.activeInHierarchy && tips.content != null ? tips.content.textComp.text : null;
        if (text != null && text != tipShown) output.WriteLine("tip: " + text);
        tipShown = text;
    }

    /// <summary>One frame, then a pause of the given real milliseconds.</summary>
    public static void Frame(int millis = 0) { PlayerLoop.Tick(); if (millis > 0) Thread.Sleep(millis); }

    /// <summary>Runs one command line, writing what it has to say to output; false when it is quit.</summary>
    public static bool Execute(string line, TextWriter output)
    {
        string rest = line.Trim(), cmd = Token(ref rest), path = null;
        int n;
        if (cmd.Length == 0 || cmd.StartsWith("#")) return true;
        if (cmd == "quit") { Quit(); return false; }
        if (cmd == "show" && rest.Length == 0) { Show(output); return true; }
        if (cmd == "wait" && int.TryParse(rest, out n)) { for (int i = 0; i < n; i++) { Frame(1); Tips(output); } return true; }
        if (cmd != "show" && cmd != "click" && cmd != "type" && cmd != "toggle" && cmd != "call")
        {
            output.WriteLine("commands: show [PATH], click PATH, type PATH TEXT, toggle PATH, call PATH METHOD [ARG..], wait N, quit");
            return true;
        }
        GameObject go = Find(path = Token(ref rest));
        if (go == null) { output.WriteLine("no active object at " + path); return true; }
        bool done = true;
        try
        {
            InputField input = go.GetComponents<InputField>().FirstOrDefault();
            Toggle toggle = go.GetComponents<Toggle>().FirstOrDefault();
            if (cmd == "show") { Show(output, go); return true; }
            if (cmd == "click") done = Click(go);
            else if (cmd == "type" && input != null) { input.text = rest; input.onEndEdit.Invoke(input.text); }
            else if (cmd == "toggle" && toggle != null && toggle.IsActive() && toggle.IsInteractable()) toggle.isOn = !toggle.isOn;
            else if (cmd == "call") Call(go, Token(ref rest), rest, output);
            else done = false;
        }
        catch (Exception e) { UnityEngine.Debug.LogException(e is TargetInvocationException && e.InnerException != null ? e.InnerException : e); }
        if (!done) output.WriteLine(cmd + ": nothing at " + path + " takes it");
        RunUntilIdle(output);
        return true;
    }

    /// <summary>Pointer down, up and click on the object, as the event system sends them for a touch
    /// that hits it (a UI control or a model's part): each to the nearest handler up from it.</summary>
    static bool Click(GameObject go)
    {
        var data = Pointer(go);
        bool down = ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerDownHandler) != null;
        bool up = ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerUpHandler) != null;
        return ExecuteEvents.ExecuteHierarchy(go, data, ExecuteEvents.pointerClickHandler) != null || down || up;
    }

    static PointerEventData Pointer(GameObject go)
    {
        return new PointerEventData(EventSystem.current) { pointerPress = go, rawPointerPress = go, pointerEnter = go, pointerPressRaycast = new RaycastResult { gameObject = go } };
    }

    static void Call(GameObject go, string method, string argText, TextWriter output)
    {
        var args = new List<string>();
        while (argText.Length > 0) args.Add(Token(ref argText));
        foreach (Component c in go.GetComponents<Component>())
        {
            MethodInfo m = c.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).FirstOrDefault(x => x.Name == method
                && x.GetParameters().Length >= args.Count && x.GetParameters().Count(p => !p.IsOptional) <= args.Count);
            if (m == null) continue;
            ParameterInfo[] ps = m.GetParameters();
            var values = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++) values[i] = i < args.Count ? Convert(args[i], ps[i].ParameterType, go) : ps[i].DefaultValue;
            m.Invoke(c, values);
            return;
        }
        output.WriteLine("no component on " + PathOf(go.transform) + " has a public " + method + " taking " + args.Count + " argument(s)");
    }

    static object Convert(string s, Type t, GameObject target)
    {
        if (t == typeof(string)) return s;
        if (t.IsEnum) return Enum.Parse(t, s, true);
        if (t == typeof(GameObject)) return Find(s);
        if (typeof(Component).IsAssignableFrom(t)) { GameObject go = Find(s); return go == null ? null : go.GetComponents(t).FirstOrDefault(); }
        if (typeof(BaseEventData).IsAssignableFrom(t)) return Pointer(target);
        return System.Convert.ChangeType(s, Nullable.GetUnderlyingType(t) ?? t, CultureInfo.InvariantCulture);
    }

    /// <summary>OnApplicationQuit to every active behaviour, as the player sends it on closing.</summary>
    public static void Quit()
    {
        foreach (GameObject go in Object.FindObjectsOfType<GameObject>())
            go.SendMessage("OnApplicationQuit", SendMessageOptions.DontRequireReceiver);
    }

    // ---- The UI tree. Paths run from a scene root; "Name#2" is the second active sibling of that name.

    static IEnumerable<Transform> Children(Transform parent)
    {
        if (parent == null) return Object.FindObjectsOfType<GameObject>().Where(g => g.transform.parent == null).Select(g => g.transform);
        var list = new List<Transform>();
        for (int i = 0; i < parent.childCount; i++) if (parent.GetChild(i).gameObject.activeSelf) list.Add(parent.GetChild(i));
        return list;
    }

    public static string PathOf(Transform t)
    {
        int k = 0;
        foreach (Transform s in Children(t.parent)) { if (s.name == t.name) k++; if (s == t) break; }
        string label = k > 1 ? t.name + "#" + k : t.name;
        return t.parent == null ? label : PathOf(t.parent) + "/" + label;
    }

    /// <summary>The active object at a path from a root; else the first whose path ends with it.</summary>
    public static GameObject Find(string path)
    {
        Transform t = null;
        foreach (string part in path.Trim('/').Split('/'))
        {
            int hash = part.LastIndexOf('#'), k;
            string name = part;
            if (hash > 0 && int.TryParse(part.Substring(hash + 1), out k)) name = part.Substring(0, hash); else k = 1;
            t = Children(t).Where(c => c.name == name).Skip(k - 1).FirstOrDefault();
            if (t == null) break;
        }
        if (t != null) return t.gameObject;
        return Object.FindObjectsOfType<GameObject>().FirstOrDefault(g => PathOf(g.transform).EndsWith("/" + path.Trim('/')));
    }

    /// <summary>Each active object (under from, if given) that carries components: its path, their
    /// names, and the UI controls' state.</summary>
    public static void Show(TextWriter output, GameObject from = null)
    {
        foreach (Transform root in from != null ? new[] { from.transform } : Children(null)) Show(root, output);
    }

    static void Show(Transform t, TextWriter output)
    {
        Component[] comps = t.GetComponents<Component>().Where(c => !(c is Transform)).ToArray();
        if (comps.Length > 0)
        {
            string path = PathOf(t);
            var line = new StringBuilder(path.Contains(" ") ? Quote(path) : path).Append("  [").Append(string.Join(", ", comps.Select(c => c.GetType().Name))).Append(']');
            foreach (Component c in comps)
            {
                if (c is Text) line.Append(" text=").Append(Quote(((Text)c).text));
                else if (c is InputField) line.Append(" input=").Append(Quote(((InputField)c).text));
                else if (c is Toggle) line.Append(" isOn=").Append(((Toggle)c).isOn);
                else if (c is Selectable && !((Selectable)c).IsInteractable()) line.Append(" not-interactable");
            }
            output.WriteLine(line);
        }
        foreach (Transform child in Children(t)) Show(child, output);
    }

    static string Quote(string s) { return "\"" + (s ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\""; }

    /// <summary>The next word or "quoted phrase" of rest; rest keeps what follows.</summary>
    static string Token(ref string rest)
    {
        rest = rest.TrimStart();
        bool quoted = rest.StartsWith("\"");
        int end = quoted ? rest.IndexOf('"', 1) : rest.IndexOf(' ');
        if (end < 0) end = rest.Length;
        string word = quoted ? rest.Substring(1, Math.Max(end - 1, 0)) : rest.Substring(0, end);
        rest = end < rest.Length ? rest.Substring(end + 1).TrimStart() : "";
        return word;
    }

    /// <summary>Counts what is written to the console: a frame with no output is a quiet one.</summary>
    sealed class ActivityWriter : TextWriter
    {
        public static long Count;
        readonly TextWriter inner;
        ActivityWriter(TextWriter inner) { this.inner = inner; }
        public static void Install() { if (!(Console.Out is ActivityWriter)) Console.SetOut(new ActivityWriter(Console.Out)); }
        public override Encoding Encoding { get { return inner.Encoding; } }
        public override void Write(char value) { Interlocked.Increment(ref Count); inner.Write(value); }
        public override void Write(string value) { Interlocked.Increment(ref Count); inner.Write(value); }
        public override void WriteLine(string value) { Interlocked.Increment(ref Count); inner.WriteLine(value); }
        public override void Flush() { inner.Flush(); }
    }
}

public static class Program
{
    public static int Main(string[] args)
    {
        PlayerSettings settings;
        try { settings = PlayerSettings.Parse(args); }
        catch (Exception e) when (e is ArgumentException || e is FormatException)
        {
            Console.Error.WriteLine(e.Message + "\nusage: " + PlayerSettings.Usage);
            return 2;
        }
        PlayerShell.BuildBootScene(settings);
        PlayerShell.RunUntilIdle();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (Console.IsInputRedirected) Console.WriteLine("> " + line);
            if (!PlayerShell.Execute(line, Console.Out)) return 0;
        }
        PlayerShell.Quit();
        return 0;
    }
}
