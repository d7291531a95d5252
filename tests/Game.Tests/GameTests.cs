using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ProtoBuf.Meta;
using UnityEngine;
using Xunit;

namespace Game.Tests;

/// <summary>The jobs through the game's own code on the Unity stand-in, after the boot scene.</summary>
[Collection("Game")]
public class GameTests
{
    readonly GameFixture boot;
    public GameTests(GameFixture boot) { this.boot = boot; }

    /// <summary>
    /// Joins the exceptions the player loop has recorded since the count `from`, for use as an
    /// assertion message.
    /// </summary>
    static string Errors(int from) => string.Join("\n", PlayerLoop.Exceptions.Skip(from));

    [Fact]
    public void BootLoadsTheTablesAndOpensLogin()
    {
        Assert.True(boot.ExceptionsAtBoot == 0, Errors(0));
        Assert.True(boot.LoginOpenAtBoot);
        // The rows the jobs look up: localised text, error codes, identities, items, tasks.
        var empty = new[] { "g_loc_text", "g_error_code", "g_identity", "g_item", "g_task" }
            .Where(t => ((System.Collections.IDictionary)typeof(GameMgr).GetField(t + "_k").GetValue(GameMgr.inst)).Count == 0);
        // Each table is read by reflection from the GameMgr field named after it plus "_k", as a
        // dictionary. Only tables with no rows remain in `empty`.
        Assert.Empty(empty);
        // Job 1's end: UI_Login holds the login server's list and its notices.
        GameFixture.ToLogin();
        UI_Login login = UIWindowMgr.GetUIWindow<UI_Login>();
        Assert.Equal("Local", login.selectServerBtnName.text);
        Assert.True(login.NoticeInfo.activeInHierarchy);
        Assert.Contains("stand-in login server", login.NoticeContect.text);
    }

    [Fact]
    public void GameServerPacketReachesItsHandler()
    {
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        GSNetManager gs = Globals.Instance.MGSNetManager;
        try
        {
            // Accepting starts before the client connects, so the test holds the server end of the
            // game client's socket.
            var accepted = server.AcceptSocketAsync();
            gs.Disconnect();   // from the game server the tests before may have left it on
            gs.BeginConnect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port);
            GameFixture.Frames(500, () => gs.Connected && accepted.IsCompleted);
            Assert.True(gs.Connected && accepted.IsCompleted);

            var res = new rennotia.GS2C_Update_Role_School_Name_Res { errorCode = 10000, schoolName = "North Bay" };
            var body = new MemoryStream();
            ModelListing(res.GetType()).Serialize(body, res);
            // The header counts itself, so a 20-byte body gives a length of 24. Length and opcode
            // are each written as two bytes, low byte first, then the serialized body follows.
            int length = (int)body.Length + 4, opcode = (int)PacketOpcode.C2GS_UPDATE_SCHOOL_NAME_REQ;
            accepted.Result.Send(new byte[] { (byte)length, (byte)(length >> 8), (byte)opcode, (byte)(opcode >> 8) }.Concat(body.ToArray()).ToArray());

            var player = Globals.Instance.MGameDataManager.MPlayerData;
            // The packet is read during frames, so the test ticks until the handler has stored the
            // school name or 500 frames pass.
            GameFixture.Frames(500, () => player.RoleGirl.SchoolName == "North Bay");
            Assert.Equal("North Bay", player.RoleGirl.SchoolName);
        }
        finally
        {
            gs.Disconnect();
            server.Stop();
        }
    }

    [Theory]
    [InlineData(typeof(UI_Mail))]
    [InlineData(typeof(UI_Shop))]
    [InlineData(typeof(UI_Chat))]
    [InlineData(typeof(UI_Task))]
    public void ScreenOpens(Type screen)
    {
        int before = PlayerLoop.Exceptions.Count;
        // Picks the generic `open` with one type parameter taking `(Action<T>, object)` and calls
        // it for the screen type with a null callback and a null argument.
        typeof(UIWindowMgr).GetMethod("open", 1, new[] { typeof(Action<>).MakeGenericType(Type.MakeGenericMethodParameter(0)), typeof(object) })
            .MakeGenericMethod(screen).Invoke(null, new object[] { null, null });
        GameFixture.Frames(60);
        var window = (MonoBehaviour)typeof(UIWindowMgr).GetMethod("GetUIWindow").MakeGenericMethod(screen).Invoke(null, null);
        Assert.True(PlayerLoop.Exceptions.Count == before, Errors(before));
        Assert.NotNull(window);
        // On failure, the message lists every ancestor with its activeSelf, so the inactive parent
        // can be seen.
        Assert.True(window.gameObject.activeInHierarchy, PlayerShell.PathOf(window.transform) + " " + string.Join(",", Ancestors(window.transform)));
        // Closing and ticking afterwards keeps the next test case from finding this screen still
        // open.
        UIWindowMgr.close(window, true, false);
        GameFixture.Frames(10);
    }

    /// <summary>Every opcode's handlers read one response type, and a model lists it, so its body can be read.</summary>
    [Fact]
    public void EveryHandledOpcodeReadsItsResponseType()
    {
        var handlers = typeof(NetReceiver).GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
            .SelectMany(m => m.GetCustomAttributes<PacketHandlerAttribute>().Select(a => (a.Opcode, a.ResponseType, m.Name)));
        var faults = new List<string>();
        // An opcode whose handlers expect different response types is reported with each handler's
        // name. It is not parsed.
        foreach (var opcode in handlers.GroupBy(h => h.Opcode))
        {
            var types = opcode.Select(h => h.ResponseType).Distinct().ToList();
            if (types.Count > 1)
            {
                faults.Add($"0x{(int)opcode.Key:X4} {opcode.Key}: " + string.Join(", ", opcode.Select(h => h.Name + "(" + h.ResponseType.Name + ")")));
                continue;
            }
            // Parsing an empty body still yields the model's object for that opcode, so its type
            // can be checked against what the handlers read.
            var pak = Packet.Parse(opcode.Key, new MemoryStream());
            if (pak == null || !types[0].IsInstanceOfType(pak.m_object))
                faults.Add($"0x{(int)opcode.Key:X4} {opcode.Key}: no model reads {types[0].FullName}");
        }
        Assert.True(faults.Count == 0, string.Join("\n", faults));
    }

    [Fact]
    public void HeaderCipherRoundTripsAcrossPackets()
    {
        // The client and server ciphers start from the same fixed 40-byte key.
        byte[] key = Enumerable.Range(1, 40).Select(i => (byte)(i * 37)).ToArray();
        var client = new Cryptography.PacketCrypt(key);
        var server = new Cryptography.PacketCrypt(key);
        var header = new byte[] { 0x10, 0x00, 0x0E, 0x10 };
        var first = (byte[])header.Clone();
        client.Encrypt(first, 0, 4);
        var second = (byte[])header.Clone();
        client.Encrypt(second, 0, 4);
        Assert.NotEqual(header, first);
        // The same header encrypts differently the second time, so the cipher carries state from
        // one packet to the next.
        Assert.NotEqual(first, second);
        // Decrypting in the order the packets were encrypted brings both headers back. Swapping
        // the two calls would break that pairing.
        server.Decrypt(first, 0, 4);
        server.Decrypt(second, 0, 4);
        Assert.Equal(header, first);
        Assert.Equal(header, second);
    }

    /// <summary>The SRP-6 client against the server's side of the same exchange (v = g^x, B = kv + g^b, S = (A v^u)^b).</summary>
    [Fact]
    public void SrpClientAgreesWithTheServerAndRefusesAWrongProof()
    {
        var N = Cryptography.SecureRemotePassword.N.Value;
        var salt = new Cryptography.BigInteger(new byte[] { 0x5a, 0x11, 0x7e, 0x42 });
        var x = Cryptography.SecureRemotePassword.CalculateX("alice", "secret", salt).Value;
        var v = System.Numerics.BigInteger.ModPow(2, x, N);
        // The trailing zero byte keeps System.Numerics.BigInteger, which reads bytes little-endian
        // as two's complement, from taking b as negative.
        var b = new System.Numerics.BigInteger(Enumerable.Range(1, 32).Select(i => (byte)(i * 7)).Append((byte)0).ToArray());
        // B = k·v + g^b mod N, with k = 3 and g = 2 as the server side computes it here.
        var B = new Cryptography.BigInteger((3 * v + System.Numerics.BigInteger.ModPow(2, b, N)) % N);

        var client = new Cryptography.SecureRemotePassword("alice", "secret");
        client.Salt = salt;
        client.PublicEphemeralValueB = B;
        var A = client.PublicEphemeralValueA;
        var u = Cryptography.SecureRemotePassword.CalculateU(A, B).Value;
        // The server's S = (A·v^u)^b mod N. The client's session key and proof must match those
        // derived from it.
        var S = new Cryptography.BigInteger(System.Numerics.BigInteger.ModPow(A.Value * System.Numerics.BigInteger.ModPow(v, u, N) % N, b, N));
        var K = Cryptography.SecureRemotePassword.CalculateSessionKey(S);
        Assert.Equal(K, client.SessionKeyRaw);
        Assert.Equal(Cryptography.SecureRemotePassword.CalculateClientProof(A, B, K), client.ClientSessionKeyProof_M);

        // A wrong server proof makes the setter throw. The correct proof on the next line must
        // pass without throwing.
        Assert.Throws<System.Security.Cryptography.CryptographicException>(() => client.ServerProof = new Cryptography.BigInteger(new byte[] { 1 }));
        client.ServerProof = Cryptography.SecureRemotePassword.CalculateServerProof(A, client.ClientSessionKeyProof_M, K);
    }

    /// <summary>A path found around a wall, and the walk toward a walled-in destination, are both paths.</summary>
    [Fact]
    public void WayPointAroundAWallOrTowardAWalledInDestinationIsAPath()
    {
        var find = new FindWayPoint();
        find.CalcMovePoint();   // the stand-in's raycasts hit nothing: every cell is walkable
        // Cells are stored column plus row times GRID_ROW_NUM.
        void Block(int col, int row) => find.m_pMapBuffer[col + row * FindWayPoint.GRID_ROW_NUM].move = false;
        for (int row = 73; row <= 93; ++row) Block(83, row);   // a wall across x = -50..10, y = -650..610
        var points = new Vector2[32];

        Assert.True(find.ComputeWayPoint(new Vector2(-300, 0), new Vector2(300, 0), points, out int num));
        Assert.True(num > 0);
        // A path around the wall ends exactly at the destination.
        Assert.Equal(new Vector2(300, 0), points[num - 1]);

        for (int col = 88; col <= 90; ++col) for (int row = 82; row <= 84; ++row) Block(col, row);   // (340, -20) and its 8 neighbours
        Assert.True(find.ComputeWayPoint(new Vector2(100, -20), new Vector2(340, -20), points, out num));
        // With the destination and all its neighbours blocked, the search still succeeds but
        // returns a single point.
        Assert.Equal(1, num);
    }

    /// <summary>
    /// Yields name:activeSelf for the transform and each parent up to the root.
    /// </summary>
    static IEnumerable<string> Ancestors(Transform t) { for (; t != null; t = t.parent) yield return t.name + ":" + t.gameObject.activeSelf; }

    /// <summary>
    /// Instantiates MySerialize1 to MySerialize11 from the model assembly in turn and returns the
    /// first that defines the type. A missing class name throws, and so does a type that no model
    /// defines.
    /// </summary>
    static TypeModel ModelListing(Type type) =>
        Enumerable.Range(1, 11).Select(i => (TypeModel)Activator.CreateInstance(typeof(rennotia.Role_Girl).Assembly.GetType("MySerialize" + i, true)))
            .First(m => m.IsDefined(type));
}
