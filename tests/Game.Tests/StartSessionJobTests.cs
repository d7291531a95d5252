using System.Net.Sockets;
using System.Reflection;
using Cryptography;
using GameServerStandIn;
using rennotia;
using UnityEngine;
using Xunit;

namespace Game.Tests;

/// <summary>The start and session jobs, from the Player's start against the stand-ins.</summary>
[Collection("Game")]
public class StartSessionJobTests
{
    readonly GameFixture game;
    public StartSessionJobTests(GameFixture game) { this.game = game; }

    const string Login = "UIWindows/UI_Login/", CreatRole = "UIWindows/UI_CreatRole";

    /// <summary>Job 1: the Qihoo and UC builds' sign-in, verified at the login server, logs in as the
    /// SDK's user and reaches role creation.</summary>
    [Fact]
    public void QihooAndUcBuildsLogInAsTheSdkUser()
    {
        OutputVersionDefs build = GameDefines.OutputVerDefs;
        string channel = ChannelSdk.Channel.Id;
        try
        {
            foreach (OutputVersionDefs c in new[] { OutputVersionDefs.Android_Qihoo, OutputVersionDefs.Android_Uc })
            {
                GameDefines.OutputVerDefs = c;
                ChannelSdk.Channel.Id = c.ToString();
                GameFixture.ToLogin(restart: true);
                Assert.Equal("", GameFixture.Run("click " + Login + "ChannelLoginBtn"));
                PlayerData player = Globals.Instance.MGameDataManager.MPlayerData;
                Assert.Equal(ChannelSdk.Channel.TestUser, c == OutputVersionDefs.Android_Qihoo ? player.QihooId : player.UcAccountId);
                Assert.True(Globals.Instance.MGSNetManager.HasEnterGS);
                Assert.NotNull(GameFixture.Open<UI_CreatRole>());
            }
        }
        finally
        {
            GameDefines.OutputVerDefs = build;
            ChannelSdk.Channel.Id = channel;
            GameFixture.ToLogin(restart: true);
        }
    }

    /// <summary>Job 2: role creation offers a random name from the shipped lists; an empty name is
    /// refused by the server and the window stays; a random one reaches home.</summary>
    [Fact]
    public void EmptyRoleNameIsRefusedAndRandomNameReachesHome()
    {
        GameFixture.ToLogin();
        Assert.Equal("", GameFixture.Run("click " + Login + "RegisterInfoBtn", "type " + Login + "RegisterAccount names1",
            "type " + Login + "RegisterPassWord secret1", "type " + Login + "ConfirmPassWord secret1", "click " + Login + "RegisterBtn"));
        UI_CreatRole create = GameFixture.Open<UI_CreatRole>();
        string[] surnames = File.ReadAllText(Path.Combine(Resources.Root, "Names/SurName.txt")).Split(',');
        Assert.Contains(surnames, s => create.InputName.text.StartsWith(s) && create.InputName.text.Length > s.Length);

        GameFixture.Run("type " + CreatRole + "/InputName ", "call " + CreatRole + " OnClickGiveNameBtn");
        Assert.NotNull(GameFixture.Open<UI_CreatRole>());
        Assert.False(Globals.Instance.UISTown.MUIDormitory.gameObject.activeInHierarchy);

        GameFixture.Run("call " + CreatRole + " OnRandomBtn");
        string name = create.InputName.text;
        GameFixture.Run("call " + CreatRole + " OnClickGiveNameBtn");
        Assert.Null(GameFixture.Open<UI_CreatRole>());
        Assert.Equal(name, Globals.Instance.UISTown.MUIDormitory.uitextName.textComp.text);
    }

    /// <summary>Job 3: until she is named, the girl at home offers her rename task; touching her
    /// plays its dialogue, which ends in the naming window; the name given is hers and the task
    /// is no longer offered. The player's own rename from home's card: an empty name is refused, the new
    /// one is kept over a new login.</summary>
    [Fact]
    public void GirlIsNamedThroughHerRenameTask()
    {
        GameFixture.ToLogin();
        game.FirstLogin("Namer");
        Assert.Equal("", GameFixture.Run("call UIWindowMgr/Scenes/UIS_Town(Clone)/UI_Dormitory DisplayIntimacyEffect head"));
        Assert.NotNull(GameFixture.Open<UI_Task>());
        for (int i = 0; i < 5 && GameFixture.Open<UI_CreatRole>() == null; i++)
            GameFixture.Run("click UIWindows/UI_Task/TaskDialogGameObject");
        Assert.Equal(UI_CreatRole.NameType.GirlName, GameFixture.Open<UI_CreatRole>().mCurrentType);
        // An empty name is refused by the server: the window stays, its spinner goes.
        GameFixture.Run("type " + CreatRole + "/InputName ", "call " + CreatRole + " OnClickGiveNameBtn");
        Assert.True(GameFixture.Open<UI_CreatRole>() != null && !UIWindowMgr._inst.Waiting.activeSelf);

        Assert.Contains("tip: " + Localization.findLocText("90005"), GameFixture.Run("type " + CreatRole + "/InputName Rosa", "call " + CreatRole + " OnClickGiveNameBtn"));
        Assert.Null(GameFixture.Open<UI_CreatRole>());
        Assert.Equal("Rosa", Globals.Instance.MGameDataManager.MPlayerData.GetGirlData(Girls.RoleGirlId).BasicData.Name);
        Assert.DoesNotContain(Globals.Instance.MTaskManager.mCanAcceptTaskDic.Values, tasks => tasks.Count > 0);

        GameFixture.Run("click UI_Dormitory/ButtonShowPlayerData", "click UIWindows/UI_PlayerData/ButtonRename", "type " + CreatRole + "/InputName ", "call " + CreatRole + " OnClickGiveNameBtn");
        Assert.NotNull(GameFixture.Open<UI_CreatRole>());
        GameFixture.Run("type " + CreatRole + "/InputName Bobby", "call " + CreatRole + " OnClickGiveNameBtn", "click UIWindows/UI_PlayerData/ButtonClose");
        GameFixture.ToLogin(restart: true);
        GameFixture.Run("click " + Login + "StartBtn");
        Assert.Equal("Bobby", Globals.Instance.UISTown.MUIDormitory.uitextName.textComp.text);
    }

    /// <summary>Job 4: a second login of the account tells the first client, whose message box
    /// restarts to the login; the server's kick closes a client's links for good.</summary>
    [Fact]
    public void SecondLoginSendsTheFirstClientBackAndKickDisconnects()
    {
        game.AtHome();
        using (Connection second = SecondDevice(GameDefines.Setting_LoginName, GameDefines.Setting_LoginPass))
        {
            MessageBoxText box = UIWindowMgr._inst.MUIDialogManage.MessageBox;
            string elsewhere = Localization.findLocText("1078");
            GameFixture.Until(() => box.messageBoxTwoIcon.activeSelf && box.text.textComp.text == elsewhere);
            Assert.Equal(elsewhere, box.text.textComp.text);
            Assert.False(Globals.Instance.MGSNetManager.Connected);
            Assert.Equal("", GameFixture.Run("click UIWindowMgr/MUIDialogManage/MessageBox/messageBoxTwoIcon/buttonYes"));
            Assert.NotNull(GameFixture.Open<UI_Login>());
        }

        game.AtHome();
        game.Servers.Game.KickAll();
        GSNetManager gs = Globals.Instance.MGSNetManager;
        GameFixture.Until(() => !gs.Connected);
        GameFixture.Frames(400);
        Assert.False(gs.Connected);
    }

    /// <summary>Job 5: a dropped link shows the network dialog; once the client is back in and has
    /// reloaded, the dialog and the loading view are gone from home.</summary>
    [Fact]
    public void ReconnectClosesTheNetworkDialogAndLoading()
    {
        UI_Dormitory home = game.AtHome();
        GameObject tips = UIWindowMgr._inst.ResourceUpdate.UpdateTips;
        GameDefines.gReconnectEnterGame = false;
        game.Servers.Game.DropAll();
        string log = GameFixture.Until(() => tips.activeInHierarchy);
        Assert.True(tips.activeInHierarchy, log);
        GameFixture.Until(() => GameDefines.gReconnectEnterGame && !tips.activeInHierarchy, 2000);
        GameFixture.Frames(60);
        Assert.False(tips.activeInHierarchy);
        Assert.False(UIWindowMgr._inst.Loading.Style2.gameObject.activeInHierarchy);
        Assert.True(home.gameObject.activeInHierarchy && Globals.Instance.MGSNetManager.HasEnterGS);
    }

    /// <summary>Job 6: with the tutorial on, a new role at home sees guide 3's talk, then its arrow
    /// on the mail button; tapping that finishes the guide, saved at the server (0x2302).</summary>
    [Fact]
    public void NewRoleFollowsTheFirstGuide()
    {
        try
        {
            GameFixture.ToLogin();
            Globals.Instance.MTeachManager.IsOpenTeach = true;
            game.FirstLogin("Pupil");
            UIBeginnersGuide guide = Globals.Instance.MTeachManager.mUIBeginnersGuide;
            GameFixture.Until(() => guide.mGuideTalkBootMode.gameObject.activeInHierarchy);
            Assert.Equal(Localization.findLocText("91200001"), guide.mGuideTalkBootMode.TalkText.textComp.text);

            Assert.Equal("", GameFixture.Run("click Globals/mUIBeginnersGuide/mGuideTalkBootMode/BgImage"));
            Assert.True(guide.mGuideHighlightMask.gameObject.activeInHierarchy);
            TextWriter console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try { GameFixture.Run("click UIWindowMgr/Scenes/UIS_Town(Clone)/UI_Dormitory/ButtonMail"); }
            finally { Console.SetOut(console); }
            Assert.Equal(TeachManager.TeachFinishedValue, Globals.Instance.MTeachManager.NewGetTeachStep(3));
            Assert.Contains("ReceivePlayerBeginnerFinish------------isBeginnerFinsh = 1", log.ToString());
        }
        finally
        {
            GameFixture.ToLogin(restart: true);
        }
    }

    /// <summary>Job 7: a login server that requires another version answers 10037; the client's
    /// upgrade dialog opens the download address and quits.</summary>
    [Fact]
    public void OtherVersionRequiredShowsTheUpgradeDialog()
    {
        try
        {
            game.Servers.Login.RequiredVersion = GameDefines.GameVersion + ".1";
            Globals.Instance.Restart();
            ResourceUpdateManager update = UIWindowMgr._inst.ResourceUpdate;
            GameFixture.Until(() => update.UpdateTips.activeInHierarchy && update.TipsText.textComp.text == ResourceUpdateManager.findfiexdText("14"), 3000);
            Assert.Equal(ResourceUpdateManager.findfiexdText("14"), update.TipsText.textComp.text);
            Assert.Null(GameFixture.Open<UI_Login>());

            TextWriter console = Console.Out;
            var log = new StringWriter();
            Console.SetOut(log);
            try { GameFixture.Run("click UIWindowMgr/ResourceUpdate/UpdateTips/OkBtn"); }
            finally { Console.SetOut(console); }
            Assert.Contains("Application.OpenURL: http://localhost/download/", log.ToString());
            Assert.Contains("Application.Quit", log.ToString());
        }
        finally
        {
            game.Servers.Login.RequiredVersion = null;
            GameFixture.ToLogin(restart: true);
        }
    }

    /// <summary>Job 8: with the hot update on, the client fetches the resource server's archive,
    /// unpacks it and reads the changed table from it; an up-to-date archive is not fetched again;
    /// a failed download shows the download-failed dialog.</summary>
    [Fact]
    public void HotUpdateBringsAChangedTableOnce()
    {
        ResourceServer resources = game.Servers.Resources;
        string upk = GameDefines.OutputVerDefs.ToString().ToLower() + ".upk", tables = Path.Combine(resources.Folder, "tables");
        try
        {
            // The resource server publishes g_loc_text with row 21018 changed.
            var table = new g_loc_text_table();
            table.deserialize(new Bytes(File.ReadAllBytes(Path.Combine(Resources.Root, "tables/g_loc_text_table.bytes"))));
            g_loc_text row = table.records.Single(r => r.id == "21018");
            row.english = row.chinese = "Account (updated)";
            var published = new Bytes(null);
            table.serialize(published);
            Directory.CreateDirectory(tables);
            File.WriteAllBytes(Path.Combine(tables, "g_loc_text_table.bytes"), published.Written.ToArray());

            GameMgr.inst.Enable_Hot_Update = true;
            GameDefines.WebUrl = "http://127.0.0.1:" + resources.Port + "/";
            GameFixture.ToLogin(restart: true);
            Assert.Equal("Account (updated)", Localization.findLocText("21018"));
            Assert.Equal(1, resources.Served(upk));
            GameFixture.ToLogin(restart: true);
            Assert.Equal("Account (updated)", Localization.findLocText("21018"));
            Assert.Equal(1, resources.Served(upk));

            GameDefines.WebUrl += "gone/";
            Globals.Instance.Restart();
            ResourceUpdateManager update = UIWindowMgr._inst.ResourceUpdate;
            GameFixture.Until(() => update.UpdateTips.activeInHierarchy && update.OkBtn.gameObject.activeSelf, 3000);
            Assert.StartsWith(string.Format(ResourceUpdateManager.findfiexdText("7"), ""), update.TipsText.textComp.text);
            Assert.Null(GameFixture.Open<UI_Login>());
        }
        finally
        {
            GameMgr.inst.Enable_Hot_Update = false;
            GameDefines.WebUrl = string.Empty;
            if (Directory.Exists(tables)) Directory.Delete(tables, true);
            GameFixture.ToLogin(restart: true);
        }
    }

    /// <summary>Job 9: in the editor the tables come from the MariaDB database (loaded from
    /// 011_GameData/Database as the README says); boot, login, role creation and home go as without it.</summary>
    [Fact]
    public void EditorTablesFromTheDatabaseReachHome()
    {
        try
        {
            Application.isEditor = true;
            GameFixture.ToLogin(restart: true);
            Assert.NotNull(GameFixture.Open<UI_Login>());
            game.FirstLogin("Editor");
            UI_Dormitory home = Globals.Instance.UISTown.MUIDormitory;
            Assert.True(home.gameObject.activeInHierarchy);
            Assert.Equal("Editor", home.uitextName.textComp.text);
        }
        finally
        {
            Application.isEditor = false;
            GameFixture.ToLogin(restart: true);
        }
    }

    /// <summary>Another device logging in to the account, with the game's own SRP code: challenge and
    /// proof, confirm, then entering the game server. Its game link is returned open.</summary>
    static Connection SecondDevice(string account, string password)
    {
        string device = SystemInfo.deviceUniqueIdentifier;
        var salt = (string)typeof(LSNetManager).GetField("sandHashKey", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).GetValue(null);
        var srp = new SecureRemotePassword(account.ToUpper(), HashUtilities.CalculateMD5Hash(device + salt + device.Substring(1, 3)));
        using var login = Link(GameDefines.LOGIN_SERVER_PORT);
        var challenge = Ask<LS2C_Login_Challenge_Res>(login, PacketOpcode.LOGIN_CHALLENGE_REQ, new C2LS_Login_Challenge_Req { accountName = account, password = password, deviceUniqueID = device });
        srp.PublicEphemeralValueB = new BigInteger(HashUtilities.AddZeroFirst(challenge.b));
        srp.Salt = new BigInteger(HashUtilities.AddZeroFirst(challenge.salt));
        var proof = Ask<LS2C_Login_Proof_New_Res>(login, PacketOpcode.LOGIN_PROOF_NEW_REQ, new C2LS_Login_Proof_New_Req { a = srp.PublicEphemeralValueA.getBytes(), m1 = srp.ClientSessionKeyProof_M.getBytes() });
        Ask<LS2C_Confirm_Server_Res>(login, PacketOpcode.CONFORM_SERVER_REQ, new C2LS_Confirm_Server_Req { accountID = proof.accountID, serverID = 1 });
        Connection gameLink = Link(Globals.Instance.MLSNetManager.CurrGameServer.port);
        Assert.Equal(Codec.Success, Ask<Enter_Game_Res>(gameLink, PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, new Enter_Game_Req { roleId = proof.accountID, serverId = 1 }).errorCode);
        return gameLink;
    }

    static Connection Link(int port)
    {
        var socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        socket.Connect("127.0.0.1", port);
        return new Connection(socket);
    }

    static T Ask<T>(Connection link, PacketOpcode opcode, object request)
    {
        link.Send((int)opcode, request);
        Assert.True(link.Read(out int _, out byte[] body));
        return (T)Codec.Deserialize(typeof(T), body);
    }

    /// <summary>A table's bytes, read and written as the tables' own serializers do.</summary>
    sealed class Bytes : bintalk.IReader, bintalk.IWriter
    {
        readonly byte[] data;
        int at;
        public readonly MemoryStream Written = new MemoryStream();
        public Bytes(byte[] data) { this.data = data; }
        public bool read(uint size, out byte[] d, out int start) { d = data; start = at; at += (int)size; return at <= data.Length; }
        public void write(byte[] d) => Written.Write(d, 0, d.Length);
    }
}
