// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: a role's spells and their
// memory slots, played by the client's magic tables. Synthesising a spell (g_combines_magic) takes
// one of each of its three stones from the magic bag and gives it at level 1 rank 1; advancing
// takes the three stones again and raises its level while g_magic_new has the next one (its
// levelUpNeedMoney paid); upgrading raises its rank while g_magic_rank has the next one (its
// upGradeNeedMoney paid). Decomposing costs the diamonds of g_system_property 56, gives the three
// stones back and lowers the level; at level 0 the spell is gone, from the slots too. The spells
// and slots are pushed with the game data and after a decompose.
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Magic
    {
        const int Synthesise = 1, Advance = 2, Upgrade = 3, NotAllowed = 10001, DecomposeCost = 56;

        /// <summary>Each role's spells: id -> {level, rank}.</summary>
        readonly PerRole<Dictionary<int, int[]>> spells = new PerRole<Dictionary<int, int[]>>(() => new Dictionary<int, int[]>());
        /// <summary>Each role's saved slots per bar (mapType 0 PvE, 1 PvP): slot id -> spell id.</summary>
        readonly PerRole<Dictionary<int, Dictionary<int, int>>> slots = new PerRole<Dictionary<int, Dictionary<int, int>>>(() => new Dictionary<int, Dictionary<int, int>>());

        /// <summary>Answers the spell requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                Dictionary<int, int[]> own = spells.Of(account.Id);
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.COMBINES_MAGIC_REQ:
                    {
                        var req = (C2GS_Combines_Magic_Req)Codec.Deserialize(typeof(C2GS_Combines_Magic_Req), body);
                        var res = new GS2C_Combines_Magic_Res { errorCode = Change(c, account, own, req.magicId, req.reqType), magicId = req.magicId, reqType = req.reqType };
                        int[] spell;
                        if (own.TryGetValue(req.magicId, out spell))
                        {
                            res.magicLv = spell[0];
                            res.magicRank = spell[1];
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.SAVE_MAGIC_SLOT_REQ:
                    {
                        var req = (C2GS_Save_Magic_Slot_Req)Codec.Deserialize(typeof(C2GS_Save_Magic_Slot_Req), body);
                        bool owned = req.magicSlot.All(s => own.ContainsKey(s.magicId));
                        var res = new GS2C_Save_Magic_Slot_Res { errorCode = owned ? Codec.Success : NotAllowed, mapType = req.mapType };
                        if (owned)
                        {
                            slots.Of(account.Id)[req.mapType] = req.magicSlot.ToDictionary(s => s.slotId, s => s.magicId);
                            res.magicSlot.AddRange(req.magicSlot);
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.DECOMPOSE_MAGIC_REQ:
                    {
                        var req = (C2GS_Decompose_Magic_Req)Codec.Deserialize(typeof(C2GS_Decompose_Magic_Req), body);
                        var res = new GS2C_Decompose_Magic_Res { errorCode = NotAllowed, magicId = req.magicId };
                        int[] spell;
                        g_combines_magic stones = Tables.Rows<g_combines_magic>().FirstOrDefault(m => m.magicId == req.magicId);
                        int cost = Tables.Rows<g_system_property>().Where(p => p.ID == DecomposeCost).Select(p => p.Conf_Value).FirstOrDefault();
                        if (own.TryGetValue(req.magicId, out spell) && stones != null)
                        {
                            res.errorCode = RoleState.Spend(account.Role, 0, cost) ? Codec.Success : RoleState.NotEnoughDiamonds;
                            if (res.errorCode == Codec.Success)
                            {
                                RoleState.PushItems(c, Stones(stones).Select(id => RoleState.Give(account.Role, id, 1)).ToList());
                                RoleState.PushRole(c, account);
                                if (--spell[0] <= 0)
                                {
                                    own.Remove(req.magicId);
                                    foreach (Dictionary<int, int> bar in slots.Of(account.Id).Values)
                                        foreach (int slot in bar.Where(s => s.Value == req.magicId).Select(s => s.Key).ToList())
                                            bar.Remove(slot);
                                    Push(c, account);
                                }
                                res.magicLv = spell[0];
                                res.magicRank = spell[1];
                            }
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>Synthesises, advances or upgrades a spell; the reply's error code.</summary>
        int Change(Connection c, Account account, Dictionary<int, int[]> own, int magicId, int reqType)
        {
            Role r = account.Role;
            int[] spell;
            bool has = own.TryGetValue(magicId, out spell);
            g_combines_magic recipe = Tables.Rows<g_combines_magic>().FirstOrDefault(m => m.magicId == magicId);
            if (reqType == Upgrade)
            {
                g_magic_rank next = has ? Tables.Rows<g_magic_rank>().FirstOrDefault(m => m.magicId == magicId && m.rank == spell[1] + 1) : null;
                if (next == null)
                    return NotAllowed;
                if (!RoleState.Spend(r, next.upGradeNeedMoney))
                    return RoleState.NotEnoughMoney;
                spell[1]++;
                RoleState.PushRole(c, account);
                return Codec.Success;
            }
            if (recipe == null || (reqType == Synthesise) == has || (reqType != Synthesise && reqType != Advance))
                return NotAllowed;
            int level = has ? spell[0] + 1 : 1;
            g_magic_new row = Tables.Rows<g_magic_new>().FirstOrDefault(m => m.magicId == magicId && m.level == level);
            if (row == null)
                return NotAllowed;
            lock (r)
            {
                if (Stones(recipe).GroupBy(id => id).Any(g => RoleState.Count(r, g.Key) < g.Count()))
                    return RoleState.NotEnoughItems;
                if (!RoleState.Spend(r, row.levelUpNeedMoney))
                    return RoleState.NotEnoughMoney;
                RoleState.PushItems(c, Stones(recipe).Select(id => RoleState.Take(r, id, 1)).ToList());
            }
            RoleState.PushRole(c, account);
            if (has)
                spell[0] = level;
            else
                own[magicId] = new[] { 1, 1 };
            return Codec.Success;
        }

        static int[] Stones(g_combines_magic recipe)
        {
            return new[] { recipe.magicStone1, recipe.magicStone2, recipe.magicStone3 };
        }

        /// <summary>The role's spells and saved slots (MAGIC_INFO), as the client loads them whole.</summary>
        public void Push(Connection c, Account account)
        {
            lock (this)
            {
                var res = new GS2C_Magic_Info_Res { errorCode = Codec.Success };
                foreach (KeyValuePair<int, int[]> spell in spells.Of(account.Id))
                    res.ownMagic.Add(new GS2C_Magic_Info_Res.Own_Magic { magicId = spell.Key, magicLv = spell.Value[0], magicRank = spell.Value[1] });
                Dictionary<int, int> bar;
                if (slots.Of(account.Id).TryGetValue(0, out bar))
                    res.magicSlot.AddRange(bar.Select(s => new Magic_Slot { slotId = s.Key, magicId = s.Value }));
                if (slots.Of(account.Id).TryGetValue(1, out bar))
                    res.pvpMagicSlot.AddRange(bar.Select(s => new Magic_Slot { slotId = s.Key, magicId = s.Value }));
                c.Send((int)PacketOpcode.MAGIC_INFO_REQ, res);
            }
        }
    }
}
