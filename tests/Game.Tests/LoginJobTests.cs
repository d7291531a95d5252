/*
 * Drives the login window through the Player's text commands to register, log in and log in as a
 * guest. After each attempt it checks the network manager's flags, which window is open, or the
 * error-tips label. Run sends the lines to GameFixture and fails if any output line is not a tip,
 * so a control path that misses shows up as a failure. LogIn and Register build their lines from
 * the window's path prefix. Each test starts from GameFixture.ToLogin.
 */
using UnityEngine;
using Xunit;

namespace Game.Tests;

/// <summary>Jobs 2–3 (register and log in, guest login; job 1, boot, is in GameTests) and the login →
/// enter game sequence, from UI_Login against the server stand-in.</summary>
[Collection("Game")]
public class LoginJobTests
{
    const string Login = "UIWindows/UI_Login/";

    /// <summary>Player command lines; none may miss its control (all they print is tips).</summary>
    static void Run(params string[] lines) =>
        Assert.All(GameFixture.Run(lines).Split('\n', StringSplitOptions.RemoveEmptyEntries), line => Assert.StartsWith("tip: ", line));

    static void LogIn(string account, string password) =>
        Run("click " + Login + "LoginInfoBtn", "type " + Login + "LoginAccount " + account, "type " + Login + "LoginPassWord " + password, "click " + Login + "StartGameBtn");

    static void Register(string account, string password) =>
        Run("click " + Login + "RegisterInfoBtn", "type " + Login + "RegisterAccount " + account, "type " + Login + "RegisterPassWord " + password,
            "type " + Login + "ConfirmPassWord " + password, "click " + Login + "RegisterBtn");

    /// <summary>
    /// Looks up the localized message for a numeric error code by its string form, so asserts
    /// compare with what the tips label shows.
    /// </summary>
    static string Error(int code) => Localization.findErrorCode(code.ToString());

    [Fact]
    public void RegisteredAccountLogsInAndBadInputIsRefused()
    {
        GameFixture.ToLogin();
        Register("login1", "secret1");
        Assert.True(Globals.Instance.MGSNetManager.HasEnterGS);
        Assert.NotNull(GameFixture.Open<UI_CreatRole>());

        GameFixture.ToLogin();
        // Picks a server from the list before the refused attempts.
        Run("click " + Login + "SelectServerBtn", "click " + Login + "ServerScrollListGrid/ServerBtn1/buttonServer");
        // Keeps the label itself, so each later assert reads its current text after the latest
        // attempt.
        UIText tip = UIWindowMgr._inst.Tips.ErrorTips.content;
        Register("login1", "other12");
        Assert.Equal(Error(GameServerStandIn.Errors.AccountTaken), tip.text);
        LogIn("", "secret1");
        // The empty account is compared with this literal text rather than through Error.
        Assert.Equal("21014", tip.text);
        LogIn("login1", "wrong12");
        Assert.Equal(Error(GameServerStandIn.Errors.PasswordWrong), tip.text);
        Assert.NotNull(GameFixture.Open<UI_Login>());
        // A refused login leaves the login window open and the game server not entered.
        Assert.False(Globals.Instance.MGSNetManager.HasEnterGS);

        LogIn("login1", "secret1");
        GSNetManager gs = Globals.Instance.MGSNetManager;
        Assert.True(gs.Connected && gs.HasEnterGS);
        Assert.NotNull(GameFixture.Open<UI_CreatRole>());
    }

    [Fact]
    public void GuestLogsInWithItsDeviceAccount()
    {
        GameFixture.ToLogin();
        Run("click " + Login + "VisitorBtn");
        GSNetManager gs = Globals.Instance.MGSNetManager;
        Assert.True(gs.Connected && gs.HasEnterGS);
    }
}
