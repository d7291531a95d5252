// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the game server (enter
// game, create role, load game data, heartbeat, reconnect, multi-login and kick pushes); every
// other request gets the generic answer: the response type NetReceiver registers for the opcode,
// success code, fields filled from the request where names and types match.
using System;
using System.Collections.Generic;
using rennotia;

namespace GameServerStandIn
{
    public sealed class GameServer
    {
        readonly Accounts accounts;
        readonly Social social;
        readonly Battles battles = new Battles();
        readonly Home home = new Home();
        readonly Welfare welfare = new Welfare();
        readonly Beginners beginners;
        readonly Naming naming;
        readonly Girls girls = new Girls();
        readonly Shops shops = new Shops();
        readonly Career career;
        readonly Magic magic = new Magic();
        readonly DarkSeeds darkSeeds = new DarkSeeds();

        public GameServer(Accounts accounts)
        {
            this.accounts = accounts;
            beginners = new Beginners(accounts);
            naming = new Naming(accounts);
            social = new Social(accounts);
            career = new Career(social);
        }

        readonly HashSet<Connection> links = new HashSet<Connection>();
        /// <summary>Each account's link that last entered the game.</summary>
        readonly Dictionary<long, Connection> entered = new Dictionary<long, Connection>();

        public void Serve(Connection c)
        {
            lock (links) links.Add(c);
            try { Play(c); }
            finally
            {
                lock (links)
                {
                    links.Remove(c);
                    foreach (var e in new List<KeyValuePair<long, Connection>>(entered))
                        if (e.Value == c) entered.Remove(e.Key);
                }
                social.Gone(c);
            }
        }

        /// <summary>An account enters on link c; a first client still on another link is told of the
        /// second login (GS2C_MULTIPLE_LOGIN), on which it leaves by itself.</summary>
        void Enter(Account account, Connection c, bool reconnect)
        {
            Connection first;
            lock (links)
            {
                entered.TryGetValue(account.Id, out first);
                entered[account.Id] = c;
            }
            if (first == null || first == c || reconnect)
                return;
            Console.WriteLine("[game] " + account.Name + " logged in again: the first client is told");
            try { first.Send((int)PacketOpcode.GS2C_MULTIPLE_LOGIN, new GS2C_Multiple_Login_Res { errorCode = Codec.Success }); }
            catch (Exception) { }
        }

        /// <summary>Kicks every client out (the "kick" command): GS2C_MANAGER_KICK_OUT to each link.</summary>
        public void KickAll()
        {
            lock (links)
                foreach (Connection c in links)
                    try { c.Send((int)PacketOpcode.GS2C_MANAGER_KICK_OUT, new GS2C_Manager_Kick_Out_Res { errorCode = Codec.Success }); }
                    catch (Exception) { }
        }

        /// <summary>The system message (marquee) to every client (the "say" command).</summary>
        public void Marquee(string text) { social.Marquee(text); }

        /// <summary>Closes every client's link, as a network fault would (the "drop" command; tests).</summary>
        public void DropAll()
        {
            lock (links)
                foreach (Connection c in links)
                    c.Dispose();
        }

        void Play(Connection c)
        {
            Account account = null;
            int opcode;
            byte[] body;
            while (c.Read(out opcode, out body))
            {
                Log.Request("game", c, opcode);
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ:
                    {
                        var req = (Enter_Game_Req)Codec.Deserialize(typeof(Enter_Game_Req), body);
                        account = LoggedIn(req.roleId);
                        if (account == null)
                        {
                            // The client starts its header cipher on any reply to this request; without
                            // a session there is no key, so the link ends here.
                            c.Send(opcode, new Enter_Game_Res { errorCode = Errors.NotLoggedIn });
                            return;
                        }
                        var res = new Enter_Game_Res { errorCode = Codec.Success, isFirst = account.Role == null };
                        if (account.Role != null)
                            res.playerRole = RoleState.PlayerRole(account);
                        c.Send(opcode, res);
                        // From here on the headers are ciphered with the key the login server derived.
                        c.StartCrypt(accounts.GetSession(account.Id).Key);
                        Console.WriteLine("[game] " + account.Name + " entered" + (res.isFirst ? " (no role yet)" : ""));
                        Enter(account, c, false);
                        break;
                    }
                    case PacketOpcode.C2GS_RECONNECT_REQ:
                    {
                        var req = (C2GS_Reconnection_Req)Codec.Deserialize(typeof(C2GS_Reconnection_Req), body);
                        account = LoggedIn(req.roleId);
                        c.Send(opcode, new GS2C_Reconnection_Res { errorCode = account != null ? Codec.Success : Errors.NotLoggedIn });
                        if (account == null)
                            return;
                        c.StartCrypt(accounts.GetSession(account.Id).Key);
                        Enter(account, c, true);
                        break;
                    }
                    case PacketOpcode.C2GS_CREATE_ROLE_REQ:
                    {
                        var req = (Create_Player_Req)Codec.Deserialize(typeof(Create_Player_Req), body);
                        if (account == null)
                        {
                            c.Send(opcode, new Create_Player_Res { errorCode = Errors.NotLoggedIn });
                            break;
                        }
                        if (string.IsNullOrWhiteSpace(req.admiralName))
                        {
                            c.Send(opcode, new Create_Player_Res { errorCode = Errors.NameEmpty });
                            break;
                        }
                        account.Role = new Role { Name = req.admiralName, Avatar = req.admiralAvatar, CountryId = req.countryId, Gender = req.generalSex, WarshipId = req.warshipID };
                        RoleState.Start(account.Role);
                        accounts.Save();
                        Console.WriteLine("[game] " + account.Name + " created role " + req.admiralName);
                        c.Send(opcode, new Create_Player_Res { errorCode = Codec.Success, playerRole = RoleState.PlayerRole(account) });
                        break;
                    }
                    case PacketOpcode.C2GS_GAME_DATA_REQ:
                    {
                        bool loaded = account != null && account.Role != null;
                        c.Send(opcode, new Load_Game_Res { errorCode = loaded ? Codec.Success : Errors.NotLoggedIn });
                        // Once the data is in, the server pushes the player's rooms and puts the player
                        // in the home port (sea 1 of the g_sea table), which brings the client to the
                        // dormitory.
                        if (loaded)
                        {
                            Home.PushRooms(c, account.Role);
                            Home.PushTips(c, account.Role);
                            c.Send((int)PacketOpcode.C2GS_GIRL_INFO_REQ, Girls.List(account));
                            Naming.PushTasks(c, account.Role);
                            Home.PushInteractions(c, account.Role);
                            Girls.PushPowerLove(c, account.Role);
                            RoleState.PushBag(c, account.Role);
                            magic.Push(c, account);
                            battles.Loaded(c, account);
                            PayShop.Push(c);
                            welfare.Loaded(c, account);
                            career.Push(c, account);
                            c.Send((int)PacketOpcode.GS2C_ENTER_PORT_RES, new Enter_Port_Res { errorCode = Codec.Success, seaPort = HomePort() });
                        }
                        break;
                    }
                    default:
                        // Each area answers the requests it plays, in turn; the rest get the generic answer.
                        if (!social.Answer(c, account, opcode, body)
                            && !home.Answer(c, account, opcode, body)
                            && !beginners.Answer(c, account, opcode, body)
                            && !naming.Answer(c, account, opcode, body)
                            && !girls.Answer(c, account, opcode, body)
                            && !welfare.Answer(c, account, opcode, body)
                            && !battles.Answer(c, account, opcode, body)
                            && !shops.Answer(c, account, opcode, body)
                            && !Items.Answer(c, account, opcode, body)
                            && !magic.Answer(c, account, opcode, body)
                            && !darkSeeds.Answer(c, account, opcode, body)
                            && !career.Answer(c, account, opcode, body))
                            Generic.Answer(c, opcode, body);
                        break;
                }
            }
        }

        /// <summary>The account whose login has been confirmed; the role id is the account id.</summary>
        Account LoggedIn(long roleId)
        {
            Session session = accounts.GetSession(roleId);
            return session != null && session.Confirmed ? accounts.Find(roleId) : null;
        }

        static Sea_Port HomePort()
        {
            return new Sea_Port
            {
                seaId = 1600000001,
                seaPortBase = new Sea_Port.Sea_Port_Base { seaName = "Town", portName = "Town" },
                seaPortFlourish = new Sea_Port.Sea_Port_Flourish { flourishLevel = 1 },
            };
        }
    }

    /// <summary>The answer to any request the servers do not handle themselves.</summary>
    public static class Generic
    {
        public static void Answer(Connection c, int opcode, byte[] body)
        {
            Type responseType;
            if (!Codec.ResponseTypes.TryGetValue(opcode, out responseType))
            {
                Console.WriteLine("[server] no handler registered for opcode 0x" + opcode.ToString("X4") + "; not answered");
                return;
            }
            Type requestType = Codec.RequestTypeFor(responseType);
            object request = null;
            if (requestType != null)
            {
                try { request = Codec.Deserialize(requestType, body); }
                catch (Exception e) { Console.WriteLine("[server] " + requestType.Name + " unreadable: " + e.GetBaseException().Message); }
            }
            c.Send(opcode, Codec.Answer(responseType, request));
        }
    }

    static class Log
    {
        public static void Request(string server, Connection c, int opcode)
        {
            if (opcode != (int)PacketOpcode.C2GS_HEARTBEAT_REQ)
                Console.WriteLine("[" + server + "] " + c.Name + " 0x" + opcode.ToString("X4") + " " + Enum.GetName(typeof(PacketOpcode), opcode));
        }
    }
}
