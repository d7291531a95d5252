// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: a role's wealth and bag,
// which every job spends from and gives to, and the pushes that tell the client of a change
// (G2CS_SEND_PLAYER_ROLE for wealth and level, G2CS_SEND_ITEM_PACK for bag slots, the whole bag
// after the game data). The server reads the item table (g_item) the client ships, to know where
// an item goes: clothes (Item_Type 12) to the cloth bag, spell stones (22) to the magic bag, seeds
// and plant food (17) to the seed bag, the rest to the item bag. PerRole: an area's state for each role, made on
// first use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    /// <summary>One slot of a role's bag.</summary>
    public sealed class BagSlot
    {
        public int PackType { get; set; }
        public int Serial { get; set; }
        public long Guid { get; set; }
        public int ItemId { get; set; }
        public int Count { get; set; }
    }

    public static class RoleState
    {
        /// <summary>The client's ItemSlotType values.</summary>
        public const int ItemBag = 2, ClothBag = 3, MagicBag = 4, SeedBag = 5;
        public const int NotEnoughMoney = 1010, NotEnoughDiamonds = 1011, NotEnoughItems = 55001;

        /// <summary>What a new role starts with: some money, diamonds and energy, and a few items.</summary>
        public static void Start(Role r)
        {
            r.Money = 5000;
            r.Diamond = 150;
            r.Energy = r.MaxEnergy = 60;
            r.Essence = 50;
            r.Level = 1;
            Give(r, 13001, 2);
            Give(r, 15001, 2);
            // The girl's gifts and flowers (stubs/GameServer/Girls.cs).
            Give(r, 13002, 2);
            Give(r, 13201, 2);
            // The bag's, magic's and dark seed's jobs: two gift packs, recipes of two kinds with materials, spell stones
            // for both spells, seed food, a crystal.
            foreach (int itemId in new[] { 24001, 24002, 20001, 20001, 20002, 21001, 21001, 12200401, 12200401, 12200301, 12200301, 12200501, 12200501, 12200501, 15101, 15101, 15102, 21002 })
                Give(r, itemId, 1);
            // Home (stubs/GameServer/Home.cs): invitations.
            Give(r, Home.Invitation, 2);
            // and a rose's seeds and plant food for the flower pot.
            Give(r, 11702001, 2, SeedBag);
            Give(r, 11701001, 2, SeedBag);
        }

        /// <summary>The role's wealth, with its hp and mp: full, its level's g_role_rank_feat maxima, as its fights start.</summary>
        public static Player_Role.Player_Role_Wealth Wealth(Role r)
        {
            g_role_rank_feat feat = Battles.Feat(Math.Max(r.Level, 1));
            return new Player_Role.Player_Role_Wealth { roleMoney = r.Money, roleIngot = r.Diamond, roleEnergy = r.Energy, roleMostEnergy = r.MaxEnergy, roleEssence = r.Essence, rankScore = r.PvpScore, HP = feat.HPMax, HPMax = feat.HPMax, MP = feat.MPMax, MPMax = feat.MPMax };
        }

        /// <summary>Takes the amounts from the role if it has them all; false (nothing taken) otherwise.</summary>
        public static bool Spend(Role r, int money, int diamond = 0, int energy = 0)
        {
            lock (r)
            {
                if (r.Money < money || r.Diamond < diamond || r.Energy < energy)
                    return false;
                r.Money -= money;
                r.Diamond -= diamond;
                r.Energy -= energy;
                return true;
            }
        }

        /// <summary>Gives the role experience (a won fight, a task's reward, a salary, study): past its level's
        /// g_role_rank_feat Feat the role levels up. The role is pushed, and on a level-up the level-up push
        /// and the new level's attributes.</summary>
        public static void AddExp(Connection c, Account account, int exp)
        {
            Role r = account.Role;
            int level = r.Level;
            lock (r)
            {
                r.Exp += exp;
                for (g_role_rank_feat feat = Battles.Feat(r.Level); feat != null && Battles.Feat(r.Level + 1) != null && r.Exp >= feat.Feat; feat = Battles.Feat(r.Level))
                {
                    r.Exp -= feat.Feat;
                    r.Level++;
                }
            }
            PushRole(c, account);
            if (r.Level > level)
            {
                c.Send((int)PacketOpcode.G2CS_SEND_ROLE_LEVEL_UP_RES, new GS2C_Role_Level_Up_Res { errorCode = Codec.Success, oldRoleRank = level, newRoleRank = r.Level, oldMostEnergy = r.MaxEnergy, newMostEnergy = r.MaxEnergy });
                Battles.Attributes(c, r);
            }
        }

        /// <summary>The role's company as the company stand-in (Company.cs) has it; id -1 without one.</summary>
        public static Func<long, Player_Role.Player_Role_Company> CompanyOf = id => new Player_Role.Player_Role_Company { companyId = -1, companyName = string.Empty };

        /// <summary>The role as the client reads it (enter game, create role, the role push).</summary>
        public static Player_Role PlayerRole(Account account)
        {
            Role r = account.Role;
            return new Player_Role
            {
                roleId = account.Id,
                roomId = r.RoomId,
                playerRoleGirl = new Player_Role.Player_Role_Girl
                {
                    School_Name = string.Empty, Study_Literature = r.Study[0], Study_Math = r.Study[1], Study_Language = r.Study[2],
                    Study_Technology = r.Study[3], Study_Sports = r.Study[4], Study_Art = r.Study[5],
                },
                playerRoleBase = new Player_Role.Player_Role_Base
                {
                    countryId = r.CountryId,
                    admiralName = r.Name ?? string.Empty,
                    admiralAvatar = r.Avatar ?? string.Empty,
                    admiralGender = r.Gender,
                    roleName = r.Name ?? string.Empty,
                    cyUserId = string.Empty,
                },
                playerRoleWealth = Wealth(r),
                playerRoleDegree = new Player_Role.Player_Role_Degree { generalDegree = Math.Max(r.Level, 1), generalExp = r.Exp, nextLevelExp = Tables.Rows<g_role_rank_feat>().Where(f => f.Role_Rank == Math.Max(r.Level, 1)).Select(f => f.Feat).FirstOrDefault() },
                playerRoleVip = new Player_Role.Player_Role_Vip(),
                playerRoleRank = new Player_Role.Player_Role_Rank(),
                playerCompany = CompanyOf(account.Id),
            };
        }

        /// <summary>Tells the client the role's wealth and level after a change.</summary>
        public static void PushRole(Connection c, Account account, int reason = 0)
        {
            c.Send((int)PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = reason, playerRole = PlayerRole(account) });
        }

        public static int Count(Role r, int itemId)
        {
            lock (r)
                return r.Bag.Where(s => s.ItemId == itemId).Sum(s => s.Count);
        }

        /// <summary>Adds items to the role's bag (to the slot already holding them, else a new one); the changed slot.</summary>
        public static Item_Pack Give(Role r, int itemId, int count, int packType = 0)
        {
            lock (r)
            {
                BagSlot slot = r.Bag.FirstOrDefault(s => s.ItemId == itemId);
                if (slot == null)
                {
                    int pack = packType != 0 ? packType : PackOf(itemId);
                    slot = new BagSlot { PackType = pack, ItemId = itemId, Guid = ++r.LastItemGuid, Serial = r.Bag.Where(s => s.PackType == pack).Select(s => s.Serial).DefaultIfEmpty(0).Max() + 1 };
                    r.Bag.Add(slot);
                }
                slot.Count += count;
                return Pack(slot);
            }
        }

        /// <summary>Takes items from the role's bag; the changed slot (without an item once emptied), or null when it holds too few.</summary>
        public static Item_Pack Take(Role r, int itemId, int count)
        {
            lock (r)
            {
                BagSlot slot = r.Bag.FirstOrDefault(s => s.ItemId == itemId);
                if (slot == null || slot.Count < count)
                    return null;
                slot.Count -= count;
                if (slot.Count == 0)
                    r.Bag.Remove(slot);
                return Pack(slot);
            }
        }

        static Item_Pack Pack(BagSlot slot)
        {
            var pack = new Item_Pack { packType = slot.PackType, serialNumber = slot.Serial };
            if (slot.Count > 0)
                pack.playerItem = new Player_Item { Player_Item_ID = slot.Guid, playerItemBase = new Player_Item.Player_Item_Base { itemId = slot.ItemId, amount = slot.Count } };
            return pack;
        }

        /// <summary>Tells the client of changed bag slots (a reason the client knows, or 0).</summary>
        public static void PushItems(Connection c, IEnumerable<Item_Pack> slots, int reason = 0)
        {
            var res = new Send_Item_Pack { reasonCode = reason };
            res.itemPackList.AddRange(slots.Where(s => s != null));
            c.Send((int)PacketOpcode.G2CS_SEND_ITEM_PACK, res);
        }

        /// <summary>The whole bag, sent after the game data (the client never asks for it).</summary>
        public static void PushBag(Connection c, Role r)
        {
            var res = new Pack_Get_All_Pack_Res { errorCode = Codec.Success };
            lock (r)
                res.itemPackList.AddRange(r.Bag.Select(Pack));
            c.Send((int)PacketOpcode.C2GS_GET_BAG_INFO, res);
        }

        /// <summary>Clothes go to the cloth bag, spell stones (Item_Type 22) to the magic bag, seeds and
        /// plant food (17, which the pot reads from the seed bag) to the seed bag, everything else to the item bag.</summary>
        public static int PackOf(int itemId)
        {
            g_item item = Tables.Item(itemId);
            return item != null && item.Item_Type == 12 ? ClothBag : item != null && item.Item_Type == 22 ? MagicBag : item != null && item.Item_Type == 17 ? SeedBag : ItemBag;
        }
    }

    /// <summary>An area's state for each role (by role id), made on first use.</summary>
    public sealed class PerRole<T>
    {
        readonly Dictionary<long, T> states = new Dictionary<long, T>();
        readonly Func<T> make;

        public PerRole(Func<T> make) { this.make = make; }

        public T Of(long roleId)
        {
            T s;
            if (!states.TryGetValue(roleId, out s))
                states[roleId] = s = make();
            return s;
        }
    }

    /// <summary>The client's own tables (011_GameData/Resources/tables), read as the client reads them.</summary>
    public static class Tables
    {
        static readonly Dictionary<string, IList> loaded = new Dictionary<string, IList>();

        /// <summary>Every row of table g_X, e.g. Rows&lt;g_item&gt;().</summary>
        public static List<T> Rows<T>()
        {
            string name = typeof(T).Name;
            lock (loaded)
            {
                IList rows;
                if (!loaded.TryGetValue(name, out rows))
                {
                    Type table = Codec.Game.GetType(name + "_table");
                    object t = Activator.CreateInstance(table);
                    table.GetMethod("deserialize").Invoke(t, new object[] { new Reader(File.ReadAllBytes(Path.Combine(Root, name + "_table.bytes"))) });
                    loaded[name] = rows = (IList)table.GetField("records").GetValue(t);
                }
                return rows.Cast<T>().ToList();
            }
        }

        public static g_item Item(int id)
        {
            return Rows<g_item>().FirstOrDefault(i => i.Item_ID == id);
        }

        /// <summary>The tables folder, found walking up from the working directory or the program.</summary>
        public static string Root = Find();

        static string Find()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "011_GameData", "Resources", "tables")))
                        return Path.Combine(d.FullName, "011_GameData", "Resources", "tables");
            return "tables";
        }

        sealed class Reader : bintalk.IReader
        {
            readonly byte[] bytes;
            int at;
            public Reader(byte[] bytes) { this.bytes = bytes; }
            public bool read(uint size, out byte[] data, out int startId)
            {
                data = bytes;
                startId = at;
                at += (int)size;
                return at <= bytes.Length;
            }
        }
    }
}
