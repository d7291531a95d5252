using System.Net.Sockets;
using System.Reflection;
using Cryptography;
using GameServerStandIn;
using rennotia;
using UnityEngine;
using Xunit;

namespace Game.Tests;

/// <summary>Issue 12's start and session jobs, from the Player's start against the stand-ins.</summary>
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
            Assert.Equal("", GameFixture.Run("click UIWindowMgr/MUIDialogManage/MessageBox/buttonYes"));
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
}
