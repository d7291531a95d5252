// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: a role's dark seeds, played
// by the client's seed tables. A role owns seed 1 of g_dark_seed_open from the start, at rarity 1,
// level 1. Seed food (an item's Beauty_Score is its exp) adds exp up to the Upgrade_Exp of the
// rarity's Max_Level; the level is the highest whose Upgrade_Exp the exp reaches. Evolving to the
// next rarity needs its Rare_Condition ("36004,0,level|901,item,count") and takes those items.
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class DarkSeeds
    {
        const int FirstSeed = 1, NotAllowed = 10001, LevelKey = 36004, ItemKey = 901;

        /// <summary>Each role's seeds: id -> {rarity, level, exp}.</summary>
        readonly PerRole<Dictionary<int, int[]>> seeds = new PerRole<Dictionary<int, int[]>>(() => new Dictionary<int, int[]> { { FirstSeed, new[] { 1, 1, 0 } } });

        /// <summary>Answers the dark seed requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                Dictionary<int, int[]> own = seeds.Of(account.Id);
                Role r = account.Role;
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.DARK_SEED_INFO_REQ:
                    {
                        var res = new GS2C_Dark_Seed_Info_Res { errorCode = Codec.Success };
                        foreach (KeyValuePair<int, int[]> seed in own)
                            res.darkInfo.Add(new GS2C_Dark_Seed_Info_Res.DarkSeedInfo { darkSeedID = seed.Key, rare = seed.Value[0], level = seed.Value[1], exp = seed.Value[2] });
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.DARK_SEED_ADDEXP_REQ:
                    {
                        var req = (C2GS_Dark_Seed_AddExp_Req)Codec.Deserialize(typeof(C2GS_Dark_Seed_AddExp_Req), body);
                        var res = new GS2C_Dark_Seed_AddExp_Res { errorCode = NotAllowed, darkSeedId = req.darkSeedID };
                        int[] seed;
                        g_item food = Tables.Item(req.itemId);
                        if (own.TryGetValue(req.darkSeedID, out seed) && food != null && food.Item_Type_Small == 42 && req.itemNum > 0)
                        {
                            int cap = Level(req.darkSeedID, Tables.Rows<g_dark_seed_rare>().First(x => x.DarkSeedID == req.darkSeedID && x.DarkSeed_Rare == seed[0]).Max_Level).Upgrade_Exp;
                            Item_Pack slot = seed[2] < cap ? RoleState.Take(r, req.itemId, req.itemNum) : null;
                            if (slot != null)
                            {
                                RoleState.PushItems(c, new[] { slot });
                                seed[2] = System.Math.Min(cap, seed[2] + food.Beauty_Score * req.itemNum);
                                int level = Tables.Rows<g_dark_seed_level>().Where(l => l.DarkSeedID == req.darkSeedID && l.Upgrade_Exp <= seed[2]).Max(l => l.DarkSeed_Level);
                                res.isUpgrade = level > seed[1];
                                seed[1] = level;
                                res.errorCode = Codec.Success;
                            }
                            else
                                res.errorCode = RoleState.NotEnoughItems;
                            res.newExp = seed[2];
                            res.newLevel = seed[1];
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.DARK_SEED_RARE_REQ:
                    {
                        var req = (C2GS_Dark_Seed_Rare_Req)Codec.Deserialize(typeof(C2GS_Dark_Seed_Rare_Req), body);
                        var res = new GS2C_Dark_Seed_Rare_Res { errorCode = NotAllowed, darkSeedID = req.darkSeedID };
                        int[] seed;
                        if (own.TryGetValue(req.darkSeedID, out seed))
                        {
                            g_dark_seed_rare now = Tables.Rows<g_dark_seed_rare>().First(x => x.DarkSeedID == req.darkSeedID && x.DarkSeed_Rare == seed[0]);
                            bool next = req.darkSeedrare == seed[0] + 1 && Tables.Rows<g_dark_seed_rare>().Any(x => x.DarkSeedID == req.darkSeedID && x.DarkSeed_Rare == req.darkSeedrare);
                            List<int[]> needs = now.Rare_Condition.Split('|').Select(p => p.Split(',')).Where(p => p.Length == 3).Select(p => p.Select(int.Parse).ToArray()).ToList();
                            lock (r)
                            {
                                if (next && needs.All(n => n[0] == LevelKey ? seed[1] >= n[2] : n[0] != ItemKey || RoleState.Count(r, n[1]) >= n[2]))
                                {
                                    RoleState.PushItems(c, needs.Where(n => n[0] == ItemKey).Select(n => RoleState.Take(r, n[1], n[2])).ToList());
                                    seed[0] = req.darkSeedrare;
                                    res.errorCode = Codec.Success;
                                }
                            }
                        }
                        res.rare = seed != null ? seed[0] : 0;
                        c.Send(opcode, res);
                        return true;
                    }
                }
                return false;
            }
        }

        static g_dark_seed_level Level(int seed, int level)
        {
            return Tables.Rows<g_dark_seed_level>().First(l => l.DarkSeedID == seed && l.DarkSeed_Level == level);
        }
    }
}
