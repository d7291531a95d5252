// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. Both listen on 127.0.0.1 only, in one
// process that shares the accounts and the login sessions:
//   dotnet run --project stubs/GameServer -- [--login-port 7001] [--game-port 7002] [--data DIR] [--client-version V]
//       [--resource-port N] [--resource-dir DIR]
// The accounts are kept in DIR/accounts.json (default: beside the program). The line "drop" on
// stdin closes every game client's link, as a network fault would; "kick" kicks every client out;
// "pageant" moves the pageant on a stage;
// "say TEXT" sends TEXT to every client as the system message (the marquee).
// With --client-version, a client of any other version is told to upgrade. The resource server
// (ResourceServer.cs, for the hot update) listens on --resource-port, by default the login port + 2.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServerStandIn
{
    public static class Program
    {
        public const int DefaultLoginPort = 7001;
        public const int DefaultGamePort = 7002;

        public static int Main(string[] args)
        {
            int loginPort = DefaultLoginPort, gamePort = DefaultGamePort;
            int resourcePort = -1;
            string data = AppContext.BaseDirectory, version = null, resources = null;
            for (int i = 0; i < args.Length; i += 2)
            {
                switch (i + 1 < args.Length ? args[i] : "")
                {
                    case "--login-port": loginPort = int.Parse(args[i + 1]); break;
                    case "--game-port": gamePort = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--client-version": version = args[i + 1]; break;
                    case "--resource-port": resourcePort = int.Parse(args[i + 1]); break;
                    case "--resource-dir": resources = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: GameServer [--login-port N] [--game-port N] [--data DIR] [--client-version V] [--resource-port N] [--resource-dir DIR]");
                        return 2;
                }
            }
            var servers = Start(loginPort, gamePort, Path.Combine(data, "accounts.json"), resourcePort, resources);
            servers.Login.RequiredVersion = version;
            Console.WriteLine("login server on 127.0.0.1:" + servers.LoginPort + ", game server on 127.0.0.1:" + servers.GamePort
                + ", resources on http://127.0.0.1:" + servers.Resources.Port + "/ from " + servers.Resources.Folder + " (Ctrl+C stops)");
            Background(() =>
            {
                for (string line; (line = Console.ReadLine()) != null;)
                    if (line.Trim() == "drop") servers.Game.DropAll();
                    else if (line.Trim() == "pageant") Pageant.Advance();
                    else if (line.Trim() == "kick") servers.Game.KickAll();
                    else if (line.StartsWith("say ")) servers.Game.Marquee(line.Substring(4).Trim());
            });
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            servers.Stop();
            return 0;
        }

        /// <summary>Starts the servers; port 0 takes a free port (see LoginPort/GamePort). The resource
        /// server's port is by default the login port + 2 (a free one for 0), its folder "resources"
        /// beside the accounts file.</summary>
        public static Running Start(int loginPort, int gamePort, string accountsFile, int resourcePort = -1, string resourceDir = null)
        {
            resourceDir = resourceDir ?? Path.Combine(Path.GetDirectoryName(Path.GetFullPath(accountsFile)), "resources");
            Directory.CreateDirectory(resourceDir);
            var resources = new ResourceServer(resourcePort >= 0 ? resourcePort : loginPort == 0 ? 0 : loginPort + 2, resourceDir);
            var accounts = new Accounts(accountsFile);
            var game = new TcpListener(IPAddress.Loopback, gamePort);
            game.Start();
            gamePort = ((IPEndPoint)game.LocalEndpoint).Port;
            var login = new TcpListener(IPAddress.Loopback, loginPort);
            login.Start();
            var gameServer = new GameServer(accounts);
            var loginServer = new LoginServer(accounts, gamePort);
            Accept(login, "login", loginServer.Serve);
            Accept(game, "game", gameServer.Serve);
            return new Running(login, game) { Game = gameServer, Login = loginServer, Resources = resources };
        }

        static void Accept(TcpListener listener, string name, Action<Connection> serve)
        {
            Background(() =>
            {
                while (true)
                {
                    Socket socket;
                    try { socket = listener.AcceptSocket(); }
                    catch (Exception) { return; }
                    Background(() =>
                    {
                        using (var c = new Connection(socket))
                        {
                            Console.WriteLine("[" + name + "] " + c.Name + " connected");
                            try { serve(c); }
                            catch (Exception e) when (e is IOException || e is InvalidDataException || e is SocketException || e is ObjectDisposedException) { Console.WriteLine("[" + name + "] " + c.Name + ": " + e.Message); }
                            catch (Exception e) { Console.WriteLine("[" + name + "] " + c.Name + ": " + e); }
                            Console.WriteLine("[" + name + "] " + c.Name + " closed");
                        }
                    });
                }
            });
        }

        /// <summary>Runs blocking work (an accept loop, a link's reads) on a thread of its own, so that
        /// open links never hold the thread pool that the client's socket callbacks wait for.</summary>
        internal static void Background(ThreadStart work) => new Thread(work) { IsBackground = true }.Start();

        public sealed class Running
        {
            readonly TcpListener login, game;

            public Running(TcpListener login, TcpListener game)
            {
                this.login = login;
                this.game = game;
            }

            public GameServer Game { get; init; }
            public LoginServer Login { get; init; }
            public ResourceServer Resources { get; init; }

            public int LoginPort { get { return ((IPEndPoint)login.LocalEndpoint).Port; } }
            public int GamePort { get { return ((IPEndPoint)game.LocalEndpoint).Port; } }

            public void Stop()
            {
                login.Stop();
                game.Stop();
                Resources.Stop();
            }
        }
    }
}
