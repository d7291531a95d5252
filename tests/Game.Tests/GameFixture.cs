using UnityEngine;
using Xunit;

namespace Game.Tests;

/// <summary>
/// The program's start, once for all the tests that share the game's static state: the login and
/// game server stand-in on free ports of 127.0.0.1, the boot scene as stubs/Player builds it, and
/// frames until UI_Login is open.
/// </summary>
public sealed class GameFixture : IDisposable
{
    readonly GameServerStandIn.Program.Running servers;
    public readonly int ExceptionsAtBoot;
    /// <summary>Whether UI_Login was open and shown when the boot's frames ended (later tests log in).</summary>
    public readonly bool LoginOpenAtBoot;

    public GameFixture()
    {
        string data = Directory.CreateTempSubdirectory("game-tests").FullName;
        servers = GameServerStandIn.Program.Start(0, 0, Path.Combine(data, "accounts.json"));
        PlayerShell.BuildBootScene(new PlayerSettings { LoginPort = servers.LoginPort, DataDir = data });
        Frames(3000, () => UIWindowMgr.GetUIWindow<UI_Login>() != null);
        Frames(30);
        ExceptionsAtBoot = PlayerLoop.Exceptions.Count;
        LoginOpenAtBoot = UIWindowMgr.GetUIWindow<UI_Login>() != null && UIWindowMgr.GetUIWindow<UI_Login>().gameObject.activeInHierarchy;
    }

    /// <summary>n frames, or fewer once until holds; frames wait a little for a socket's answer.</summary>
    public static void Frames(int n, Func<bool> until = null)
    {
        for (int i = 0; i < n && (until == null || !until()); i++)
        {
            PlayerLoop.Tick();
            if (until != null) Thread.Sleep(2);
        }
    }

    /// <summary>What the game has logged during the Until that is running.</summary>
    public static StringWriter Log { get; private set; }

    /// <summary>Frames until the condition holds (bounded); what the game logged meanwhile.</summary>
    public static string Until(Func<bool> done, int frames = 1500)
    {
        TextWriter console = Console.Out;
        Console.SetOut(Log = new StringWriter());
        try { Frames(frames, done); }
        finally { Console.SetOut(console); }
        return Log.ToString();
    }

    /// <summary>The window of that type when it is open and shown, else null.</summary>
    public static T Open<T>() where T : MonoBehaviour
    {
        T window = UIWindowMgr.GetUIWindow<T>();
        return window != null && window.gameObject.activeInHierarchy ? window : null;
    }

    /// <summary>The text of the tip last shown.</summary>
    public static string Tip() => UIWindowMgr._inst.Tips.ErrorTips.content.text;

    public static PlayerWealthData.WealthlyDetailData Wealth => Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData;

    public static void Close<T>() where T : MonoBehaviour
    {
        T window = UIWindowMgr.GetUIWindow<T>();
        if (window != null) UIWindowMgr.close(window, true);
        Frames(5);
    }

    /// <summary>The stand-in servers (Servers.Game.DropAll closes the game server's links).</summary>
    public GameServerStandIn.Program.Running Servers => servers;

    /// <summary>The Player's click on a control, found by its path in the UI tree; what it prints.</summary>
    public static string Click(Component control) => Run("click " + PathOf(control));

    /// <summary>The Player's toggle of a Toggle; what it prints.</summary>
    public static string Flip(UnityEngine.UI.Toggle toggle) => Run("toggle " + PathOf(toggle));

    /// <summary>The Player's call of a component's public method on its object, as a prefab's listener
    /// would make it; what it prints.</summary>
    public static string Call(Component component, string method, params object[] args) =>
        Run(string.Join(" ", new object[] { "call", PathOf(component), method }.Concat(args)));

    static string PathOf(Component c) { string path = PlayerShell.PathOf(c.transform); return path.Contains(' ') ? "\"" + path + "\"" : path; }

    /// <summary>Player command lines, each run as stubs/Player runs a typed one; returns what they print.</summary>
    public static string Run(params string[] lines)
    {
        var output = new StringWriter();
        foreach (string line in lines) PlayerShell.Execute(line, output);
        return output.ToString();
    }

    int accounts;

    /// <summary>A new account's first login from UI_Login as the README's example types it:
    /// register and log in, then name the role. The client ends at the home screen.</summary>
    public string FirstLogin(string roleName)
    {
        string account = "player" + ++accounts;
        return Run("click UIWindows/UI_Login/RegisterInfoBtn", "type UIWindows/UI_Login/RegisterAccount " + account,
            "type UIWindows/UI_Login/RegisterPassWord secret1", "type UIWindows/UI_Login/ConfirmPassWord secret1",
            "click UIWindows/UI_Login/RegisterBtn", "type UIWindows/UI_CreatRole/InputName " + roleName, "call UIWindows/UI_CreatRole OnClickGiveNameBtn");
    }

    /// <summary>UI_Login open with no one logged in: the game's own restart, unless it is so already
    /// (or restart asks for one, as a changed build setting does).</summary>
    public static void ToLogin(bool restart = false)
    {
        UI_Login login = UIWindowMgr.GetUIWindow<UI_Login>();
        if (!restart && login != null && login.gameObject.activeInHierarchy && !Globals.Instance.MGSNetManager.HasEnterGS) return;
        Globals.Instance.Restart();
        Frames(3000, () => UIWindowMgr.GetUIWindow<UI_Login>() != null && UIWindowMgr.GetUIWindow<UI_Login>().gameObject.activeInHierarchy);
        PlayerShell.RunUntilIdle();
    }

    /// <summary>A logged-in player at the home screen: a first login's, made when there is none.</summary>
    public UI_Dormitory AtHome()
    {
        UI_Dormitory home = Globals.Instance.UISTown.MUIDormitory;
        if (home.gameObject.activeInHierarchy && Globals.Instance.MGSNetManager.Connected && Globals.Instance.MGSNetManager.HasEnterGS) return home;
        ToLogin();
        FirstLogin("Tester");
        return Globals.Instance.UISTown.MUIDormitory;
    }

    public void Dispose() => servers.Stop();
}

[CollectionDefinition("Game", DisableParallelization = true)]
public class GameCollection : ICollectionFixture<GameFixture> { }
