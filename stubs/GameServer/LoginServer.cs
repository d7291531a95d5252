// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the login server (version
// check, notices, server list, check-can-enter, register, the SRP-6 challenge and proof, confirm
// server, the Qihoo and UC sign-in verify); every other request gets the generic answer (see Codec.Answer).
using System;
using System.Reflection;
using Cryptography;
using rennotia;

namespace GameServerStandIn
{
    /// <summary>The stand-in's own error codes (the client shows any code other than 10000 as an error).</summary>
    public static class Errors
    {
        public const int AccountUnknown = 10101;
        public const int PasswordWrong = 10102;
        public const int ProofFailed = 10103;
        public const int AccountTaken = 10104;
        public const int NotLoggedIn = 10105;
        public const int TokenUnknown = 10106;
        public const int NameEmpty = 10107;
        public const int GirlUnknown = 10108;
        /// <summary>The client's own code for "upgrade to the required version" (LSNetManager.ReceiveCheckChannelAndVersion).</summary>
        public const int EnforceUpgrade = 10037;
    }

    public sealed class LoginServer
    {
        readonly Accounts accounts;
        readonly int gamePort;
        /// <summary>The client version the server requires (a setting); null takes any.</summary>
        public string RequiredVersion;

        public LoginServer(Accounts accounts, int gamePort)
        {
            this.accounts = accounts;
            this.gamePort = gamePort;
        }

        /// <summary>One login attempt on one connection.</summary>
        sealed class Attempt
        {
            public Account Account;
            public Srp6Server Srp;
            /// <summary>A channel SDK's sign-in was verified on this connection.</summary>
            public bool ChannelVerified;
        }

        public void Serve(Connection c)
        {
            var attempt = new Attempt();
            int opcode;
            byte[] body;
            while (c.Read(out opcode, out body))
            {
                Log.Request("login", c, opcode);
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.CHANNEL_AND_VERSION_REQ:
                    {
                        // A client of another version than the one required must upgrade first.
                        var req = (C2LS_Channel_And_Version_Req)Codec.Deserialize(typeof(C2LS_Channel_And_Version_Req), body);
                        bool upgrade = RequiredVersion != null && req.versionNum != RequiredVersion;
                        c.Send(opcode, new LS2C_Channel_And_Version_Res { errorCode = upgrade ? Errors.EnforceUpgrade : Codec.Success, isAvailable = true, isEnforceUpgrade = upgrade,
                            versionDownload = upgrade ? "http://localhost/download/" + req.channelId + "-" + RequiredVersion : string.Empty });
                        break;
                    }
                    case PacketOpcode.GET_BBS_REQ:
                        var bbs = new LS2C_Login_BBS_Res { errorCode = Codec.Success };
                        bbs.bbsList.Add(new LS2C_Login_BBS_Res.LoginBBS { title = "Local server", content = "This is the local stand-in login server; it lists one game server on 127.0.0.1:" + gamePort + ".", type = 1, mark = 0 });
                        c.Send(opcode, bbs);
                        break;
                    case PacketOpcode.GET_SERVERLIST_REQ:
                        var list = new LS2C_Login_Get_Server_Res { errorCode = Codec.Success };
                        list.allGameList.Add(new LS2C_Login_Get_Server_Res.LoginGameServer { id = 1, name = "Local", ip = "127.0.0.1", port = gamePort, recommendState = 1 });
                        c.Send(opcode, list);
                        break;
                    case PacketOpcode.C2GS_CHECK_SERVER_CAN_ENTER:
                        c.Send(opcode, new LS2C_Check_Server_Can_Enter_Res { errorCode = Codec.Success, tip = string.Empty });
                        break;
                    case PacketOpcode.ACCOUNT_LOGIN_REQ:
                        Register(c, opcode, (C2LS_Account_Register_Req)Codec.Deserialize(typeof(C2LS_Account_Register_Req), body));
                        break;
                    case PacketOpcode.LOGIN_CHALLENGE_REQ:
                        Challenge(c, opcode, (C2LS_Login_Challenge_Req)Codec.Deserialize(typeof(C2LS_Login_Challenge_Req), body), attempt);
                        break;
                    case PacketOpcode.LOGIN_PROOF_NEW_REQ:
                        Proof(c, opcode, (C2LS_Login_Proof_New_Req)Codec.Deserialize(typeof(C2LS_Login_Proof_New_Req), body), attempt);
                        break;
                    case PacketOpcode.CONFORM_SERVER_REQ:
                        var confirm = (C2LS_Confirm_Server_Req)Codec.Deserialize(typeof(C2LS_Confirm_Server_Req), body);
                        Session session = accounts.GetSession(confirm.accountID);
                        if (session != null)
                        {
                            session.Confirmed = true;
                            session.ServerId = confirm.serverID;
                        }
                        c.Send(opcode, new LS2C_Confirm_Server_Res { errorCode = session != null ? Codec.Success : Errors.NotLoggedIn, serverID = confirm.serverID, versionNum = string.Empty });
                        break;
                    case PacketOpcode.CHANNEL_QIHOO_VERIFY_REQ:
                    {
                        string user = TokenUser(((C2LS_Channel_Verify_Qihoo_Req)Codec.Deserialize(typeof(C2LS_Channel_Verify_Qihoo_Req), body)).accesstoken);
                        attempt.ChannelVerified = user != null;
                        c.Send(opcode, new LS2C_Channel_Verify_Qihoo_Res { errorCode = user != null ? Codec.Success : Errors.TokenUnknown, qihooId = user ?? string.Empty });
                        break;
                    }
                    case PacketOpcode.CHANNEL_UC_VERIFY_REQ:
                    {
                        string user = TokenUser(((C2LS_Channel_Verify_UC_Req)Codec.Deserialize(typeof(C2LS_Channel_Verify_UC_Req), body)).sid);
                        attempt.ChannelVerified = user != null;
                        c.Send(opcode, new LS2C_Channel_Verify_UC_Res { errorCode = user != null ? Codec.Success : Errors.TokenUnknown, accountId = user ?? string.Empty });
                        break;
                    }
                    default:
                        Generic.Answer(c, opcode, body);
                        // A channel's sign-in is taken as verified (there is no channel server to ask).
                        attempt.ChannelVerified |= IsChannelVerify(opcode);
                        break;
                }
            }
        }

        void Register(Connection c, int opcode, C2LS_Account_Register_Req req)
        {
            Account account = string.IsNullOrEmpty(req.accountName) ? null : accounts.Register(req.accountName, req.password);
            Console.WriteLine("[login] register " + req.accountName + (account != null ? " -> account " + account.Id : ": name taken"));
            c.Send(opcode, new LS2C_Account_Register_Res { errorCode = account != null ? Codec.Success : Errors.AccountTaken, playerID = account != null ? (int)account.Id : 0 });
        }

        /// <summary>
        /// The SRP identity is the account name upper-cased and the SRP password the MD5 of the
        /// device string (LSNetManager.RequestLoginChallenge); the plain password travels beside it
        /// and must be the account's, else the challenge is refused (the client shows the error of a
        /// refused challenge and stays on UI_Login). A guest (whose password is that device string),
        /// or the user of a verified channel sign-in, gets its account made on its first login.
        /// </summary>
        void Challenge(Connection c, int opcode, C2LS_Login_Challenge_Req req, Attempt attempt)
        {
            string name = req.accountName ?? string.Empty;
            string device = DeviceString(req.deviceUniqueID ?? string.Empty);
            Account account = accounts.Find(name);
            if (account == null && device != null && (req.password == device || attempt.ChannelVerified) && name.Length > 0)
                account = accounts.Register(name, req.password);
            bool known = account != null && device != null;
            if (!known || account.Password != (req.password ?? string.Empty))
            {
                Console.WriteLine("[login] challenge for " + name + (known ? ": wrong password" : ": unknown account"));
                attempt.Account = null;
                attempt.Srp = null;
                c.Send(opcode, new LS2C_Login_Challenge_Res { errorCode = known ? Errors.PasswordWrong : Errors.AccountUnknown });
                return;
            }
            attempt.Account = account;
            attempt.Srp = new Srp6Server(name.ToUpper(), HashUtilities.CalculateMD5Hash(device), Convert.FromHexString(account.Salt));
            c.Send(opcode, new LS2C_Login_Challenge_Res { errorCode = Codec.Success, salt = attempt.Srp.SaltBytes, b = attempt.Srp.BBytes });
        }

        void Proof(Connection c, int opcode, C2LS_Login_Proof_New_Req req, Attempt attempt)
        {
            var res = new LS2C_Login_Proof_New_Res();
            if (attempt.Srp == null || !attempt.Srp.Verify(req.a, req.m1))
                res.errorCode = Errors.ProofFailed;
            else
            {
                res.errorCode = Codec.Success;
                res.m2 = attempt.Srp.ServerProof;
                res.accountID = attempt.Account.Id;
                accounts.OpenSession(attempt.Account.Id, attempt.Srp.SessionKey);
            }
            Console.WriteLine("[login] proof for " + (attempt.Account != null ? attempt.Account.Name : "?") + ": " + res.errorCode);
            attempt.Srp = null;
            c.Send(opcode, res);
        }

        /// <summary>
        /// The channel user a bare SDK token (Qihoo's access token, UC's sid) stands for: there is no
        /// channel server to ask, so a token is taken in the form the channel-SDK stand-in hands out,
        /// "token-" and the user; null for any other.
        /// </summary>
        static string TokenUser(string token)
        {
            const string prefix = "token-";
            return token != null && token.StartsWith(prefix) && token.Length > prefix.Length ? token.Substring(prefix.Length) : null;
        }

        static bool IsChannelVerify(int opcode)
        {
            foreach (string n in Enum.GetNames(typeof(PacketOpcode)))
                if (n.StartsWith("CHANNEL_") && n.EndsWith("_VERIFY_REQ") && (int)Enum.Parse(typeof(PacketOpcode), n) == opcode)
                    return true;
            return false;
        }

        /// <summary>
        /// The string whose MD5 is the client's SRP password: device id, the client's salt constant
        /// (LSNetManager.sandHashKey, read from the Game assembly) and characters 1..3 of the id.
        /// Null when the id is too short or the constant is not there.
        /// </summary>
        static string DeviceString(string deviceId)
        {
            Type ls = Codec.Game.GetType("LSNetManager");
            FieldInfo field = ls == null ? null : ls.GetField("sandHashKey", BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static);
            var salt = field == null ? null : (field.IsLiteral ? field.GetRawConstantValue() : field.GetValue(null)) as string;
            if (salt == null || deviceId.Length < 4)
                return null;
            return deviceId + salt + deviceId.Substring(1, 3);
        }
    }
}
