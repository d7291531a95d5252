// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the accounts (in memory and
// in a JSON file of the stand-in's own) and the sessions that the login server opens and the game
// server checks; both servers run in one process and share them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;

namespace GameServerStandIn
{
    public sealed class Role
    {
        public string Name { get; set; }
        public string Avatar { get; set; }
        public int CountryId { get; set; }
        public int Gender { get; set; }
        public int WarshipId { get; set; }
        /// <summary>The apartment the role lives in.</summary>
        public int RoomId { get; set; } = 1;
        public int Level { get; set; } = 1;
        public int Exp { get; set; }
        public int Money { get; set; }
        public int Diamond { get; set; }
        public int Energy { get; set; }
        public int MaxEnergy { get; set; }
        /// <summary>Vigour, which study spends.</summary>
        public int Essence { get; set; }
        /// <summary>What study has raised: literature, math, language, technology, sports, art (the client's light to land).</summary>
        public int[] Study { get; set; } = new int[6];
        /// <summary>The arena score its ranking rewards bring (stubs/GameServer/Battle.cs).</summary>
        public int PvpScore { get; set; }
        public List<BagSlot> Bag { get; set; } = new List<BagSlot>();
        public long LastItemGuid { get; set; }
        /// <summary>Tutorial guide id -> its step (stubs/GameServer/Beginners.cs).</summary>
        public Dictionary<int, int> Beginners { get; set; } = new Dictionary<int, int>();
        /// <summary>The player has named the girl (stubs/GameServer/Naming.cs).</summary>
        public bool GirlNamed { get; set; }
        /// <summary>The role's girl (stubs/GameServer/Girls.cs).</summary>
        public GirlState Girl { get; set; }
        /// <summary>The role's apartments (stubs/GameServer/Home.cs).</summary>
        public HomeState Home { get; set; }
    }

    public sealed class Account
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        /// <summary>SRP-6 salt, hex.</summary>
        public string Salt { get; set; }
        public Role Role { get; set; }
    }

    /// <summary>What the login server leaves for the game server once the SRP proof has passed.</summary>
    public sealed class Session
    {
        public byte[] Key;
        public bool Confirmed;
        public int ServerId;
    }

    public sealed class Accounts
    {
        readonly string file;
        readonly List<Account> accounts;
        readonly Dictionary<long, Session> sessions = new Dictionary<long, Session>();

        public Accounts(string file)
        {
            this.file = file;
            accounts = File.Exists(file)
                ? JsonSerializer.Deserialize<List<Account>>(File.ReadAllText(file)) ?? new List<Account>()
                : new List<Account>();
        }

        /// <summary>Names are matched as the SRP identity is formed: upper-cased.</summary>
        public Account Find(string name)
        {
            lock (accounts)
                return accounts.FirstOrDefault(a => string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public Account Find(long id)
        {
            lock (accounts)
                return accounts.FirstOrDefault(a => a.Id == id);
        }

        public List<Account> All()
        {
            lock (accounts)
                return accounts.ToList();
        }

        /// <summary>Null when the name is taken.</summary>
        public Account Register(string name, string password)
        {
            lock (accounts)
            {
                if (Find(name) != null)
                    return null;
                var account = new Account
                {
                    Id = accounts.Count == 0 ? 100001 : accounts.Max(a => a.Id) + 1,
                    Name = name,
                    Password = password ?? string.Empty,
                    Salt = Convert.ToHexString(RandomNumberGenerator.GetBytes(32)),
                };
                accounts.Add(account);
                Save();
                return account;
            }
        }

        public void Save()
        {
            lock (accounts)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                File.WriteAllText(file, JsonSerializer.Serialize(accounts, new JsonSerializerOptions { WriteIndented = true }));
            }
        }

        public void OpenSession(long accountId, byte[] key)
        {
            lock (sessions)
                sessions[accountId] = new Session { Key = key };
        }

        public Session GetSession(long accountId)
        {
            lock (sessions)
            {
                Session s;
                return sessions.TryGetValue(accountId, out s) ? s : null;
            }
        }
    }
}
