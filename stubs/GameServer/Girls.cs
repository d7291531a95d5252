// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the role's girl (the one
// chosen at role creation, its g_war_ship id, role girl id 1), which the generic answer cannot play:
// her name, intimacy (rank, exp within the rank, the rank cap her dreams raise), dating, flowers,
// dream, power-love claims. Rank r needs g_warship_rank_exp[r].Exp to reach r + 1; the
// g_girl_explv_lock row of rank r + 1 is the gate out of rank r (as the client reads it): reaching
// r she is locked there (sent as rank r + 1 with ExpLock, which the client shows as r) until a
// declare date once she holds its flowers.
// A place (g_dating_place) can be dated DatesPerPlace times; a date is dialled (energy
// LovePoint_Sub), prepares for Prepare_Time seconds (or Ingot_Sub diamonds), then starts its task
// (one of its g_dating_task rows, or the lock row's Task_ID on a declare date). A task (g_task) is
// accepted, played by the client and completed: its rewards, the story (g_task_play) it ends, and
// the next task of its chain, or for a branching task its choices (the tasks that follow it). She
// wears clothes (g_item type 12) the role holds.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    /// <summary>The role's girl as the server keeps her.</summary>
    public sealed class GirlState
    {
        public string Name { get; set; }
        public int Rank { get; set; } = 1;
        public int Exp { get; set; }
        public int MaxRank { get; set; } = 3;
        public bool ExpLock { get; set; }
        public int Charm { get; set; }
        public int Knowledge { get; set; }
        public int Flowers { get; set; }
        /// <summary>0 none, 2 preparing, 3 ready to start, 1 done.</summary>
        public int DatingStatus { get; set; }
        public long DatingReadyAt { get; set; }
        public int DatingPlace { get; set; }
        public bool DatingDeclare { get; set; }
        /// <summary>Dates made per place.</summary>
        public Dictionary<int, int> Dated { get; set; } = new Dictionary<int, int>();
        public int DreamId { get; set; }
        /// <summary>Dream item id -> how many she has been given.</summary>
        public Dictionary<int, int> DreamGiven { get; set; } = new Dictionary<int, int>();
        public List<int> PowerLoveClaimed { get; set; } = new List<int>();
        /// <summary>The task (g_task) the role is playing, 0 for none.</summary>
        public int Task { get; set; }
        /// <summary>The stories (g_task_play ids) seen to their end.</summary>
        public List<int> Cgs { get; set; } = new List<int>();
        /// <summary>The clothes (g_item ids) she has been given, and those she wears.</summary>
        public List<int> Wardrobe { get; set; } = new List<int>();
        public List<int> Clothes { get; set; } = new List<int>();
    }

    public sealed class Girls
    {
        public const long RoleGirlId = 1;
        const int DatesPerPlace = 2, NotAllowed = 10001, NoDatesLeft = 90011, NotEnoughEnergy = 31002, DreamNotMet = 90012, AtCap = 12012;

        /// <summary>The role's girl, made on first use.</summary>
        public static GirlState Of(Role r)
        {
            lock (r)
            {
                if (r.Girl == null)
                {
                    g_war_ship ship = Ship(r);
                    r.Girl = new GirlState { Name = ship != null ? ship.WarShip_Name : string.Empty };
                    NextDream(r.WarshipId, r.Girl);
                }
                return r.Girl;
            }
        }

        static g_war_ship Ship(Role r)
        {
            return Tables.Rows<g_war_ship>().FirstOrDefault(s => s.WarShip_ID == r.WarshipId);
        }

        static int NextExp(int rank)
        {
            g_warship_rank_exp row = Tables.Rows<g_warship_rank_exp>().FirstOrDefault(e => e.WarShip_Rank == rank);
            return row != null ? row.Exp : 0;
        }

        static g_girl_explv_lock Lock(int girlId, int rank)
        {
            return Tables.Rows<g_girl_explv_lock>().FirstOrDefault(l => l.Girl_ID == girlId && l.Girl_ExpLv == rank);
        }

        static g_dating_place Place(int girlId, int placeId)
        {
            return Tables.Rows<g_dating_place>().FirstOrDefault(p => p.Girl_ID == girlId && p.Place_ID == placeId);
        }

        /// <summary>Dream item id -> count asked for, from g_girl_dream's "item:count,..." value.</summary>
        static Dictionary<int, int> DreamNeeds(int dreamId)
        {
            var needs = new Dictionary<int, int>();
            g_girl_dream dream = Tables.Rows<g_girl_dream>().FirstOrDefault(d => d.Dream_ID == dreamId);
            if (dream != null)
                foreach (string pair in dream.Dream_Value.Split(',', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] p = pair.Split(':');
                    needs[int.Parse(p[0])] = int.Parse(p[1]);
                }
            return needs;
        }

        /// <summary>The girl's next dream after her current one (none past her last).</summary>
        static void NextDream(int girlId, GirlState g)
        {
            g_girl_dream next = Tables.Rows<g_girl_dream>().Where(d => d.Girl_ID == girlId && d.Dream_ID > g.DreamId).OrderBy(d => d.Dream_ID).FirstOrDefault();
            g.DreamId = next != null ? next.Dream_ID : 0;
            g.DreamGiven = DreamNeeds(g.DreamId).ToDictionary(n => n.Key, n => 0);
        }

        /// <summary>The girl as the client reads her (the girl list and the girl push).</summary>
        public static Role_Girl Girl(Role r)
        {
            GirlState g = Of(r);
            g_war_ship ship = Ship(r);
            if (g.DatingStatus == 2 && Now() >= g.DatingReadyAt)
                g.DatingStatus = 3;
            var girl = new Role_Girl
            {
                roleGirlId = RoleGirlId,
                roleGirlBase = new Role_Girl.Role_Girl_Base { GirlId = r.WarshipId, GirlName = g.Name ?? string.Empty, GirlRank = g.Rank, GirlExp = g.Exp, GirlNextExp = NextExp(g.ExpLock ? g.Rank - 1 : g.Rank), ExpLock = g.ExpLock, GirlMaxRank = g.MaxRank, girlStatus = true },
                roleGirlProperty = new Role_Girl.Role_Girl_Property { charm = g.Charm, knowledge = g.Knowledge },
                roleGirlDating = new Role_Girl.Role_Girl_Dating { datingStatus = g.DatingStatus, datingTime = g.DatingStatus == 2 ? (int)(g.DatingReadyAt - Now()) : 0 },
                roleGirlFlower = new Role_Girl.Role_Girl_Flower { flowerID = ship != null ? ship.Girl_Flower : 0, flowerNum = g.Flowers },
                dreamInfo = new Role_Girl.Role_Girl_Dream { dreamId = g.DreamId },
            };
            girl.dreamInfo.dreamItemLst.AddRange(g.DreamGiven.Select(d => new Dream_Info { ItemId = d.Key, ItemNum = d.Value }));
            girl.roleGirlEquipmentList.AddRange(Worn(g));
            return girl;
        }

        /// <summary>The girl list, sent after the game data.</summary>
        public static Girl_Info_Res List(Account account)
        {
            var res = new Girl_Info_Res { errorCode = Codec.Success };
            res.roleGirl.Add(Girl(account.Role));
            return res;
        }

        /// <summary>The power-love rewards claimed, sent after the game data.</summary>
        public static void PushPowerLove(Connection c, Role r)
        {
            var res = new AllReceive_Power_Love_Res { errorCode = Codec.Success };
            var claimed = new AllReceive_Power_Love_Res.ReceivePowerLove { girlId = RoleGirlId };
            claimed.taskGirl.AddRange(Of(r).PowerLoveClaimed);
            res.allReceive.Add(claimed);
            c.Send((int)PacketOpcode.SEND_ALLRECEIVE_POWER_LOVE, res);
        }

        public static void Push(Connection c, Role r)
        {
            var res = new Send_Role_Girl();
            res.roleGirlList.Add(Girl(r));
            c.Send((int)PacketOpcode.G2CS_SEND_ROLE_GIRL, res);
        }

        static long Now()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        }

        /// <summary>Adds intimacy; each rank reached (up to her cap) is told with the level-up push and
        /// rewards her g_war_ship reward item. A rank whose next rank has a lock row locks her.</summary>
        public static void AddIntimacy(Connection c, Role r, int amount)
        {
            GirlState g = Of(r);
            if (g.ExpLock)
                return;
            g.Exp += amount;
            while (g.Rank < g.MaxRank && !g.ExpLock)
            {
                if (Lock(r.WarshipId, g.Rank + 1) != null)
                {
                    g.Rank++;
                    g.ExpLock = true;
                }
                else if (NextExp(g.Rank) > 0 && g.Exp >= NextExp(g.Rank))
                {
                    g.Exp -= NextExp(g.Rank);
                    g.Rank++;
                    LevelUp(c, r, g.Rank - 1, g.Rank);
                }
                else
                    break;
            }
            if (g.Rank >= g.MaxRank || g.ExpLock)
                g.Exp = Math.Min(g.Exp, NextExp(g.ExpLock ? g.Rank - 1 : g.Rank));
        }

        static void LevelUp(Connection c, Role r, int oldRank, int newRank)
        {
            g_war_ship ship = Ship(r);
            int reward = ship != null ? ship.rewardItemId : 0;
            if (reward > 0)
                RoleState.PushItems(c, new[] { RoleState.Give(r, reward, 1) });
            c.Send((int)PacketOpcode.GS2C_SEND_GIRL_INTIMACY_LEVEL_UP_RES, new GS2C_Girl_Intimacy_Level_Up_Res { errorCode = Codec.Success, roleGirlId = RoleGirlId, oldRank = oldRank, newRank = newRank, newIntimacy = Of(r).Exp, rewardItemId = reward, rewardItemCount = reward > 0 ? 1 : 0 });
        }

        /// <summary>Answers the girl's requests; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            Role r = account.Role;
            GirlState g = Of(r);
            lock (r)
            {
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.C2GS_GIRL_DATING_LIST_REQ:
                    {
                        // Her places, each open from its role level, with the dates left there.
                        var req = (C2GS_Girl_Dating_List_Req)Codec.Deserialize(typeof(C2GS_Girl_Dating_List_Req), body);
                        var res = new GS2C_Girl_Dating_List_Res { errorCode = Codec.Success };
                        foreach (g_dating_place p in Tables.Rows<g_dating_place>().Where(p => p.Girl_ID == req.girlId))
                            res.places.Add(new GS2C_Girl_Dating_List_Res.Dating_Place { PlaceId = p.Place_ID, DatingCount = DatesLeft(g, p.Place_ID), isExpLock = req.isExpLock, isOpen = r.Level >= p.Place_Need_Level, index = p.Place_ID });
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_DAIL_GIRL_REQ:
                    {
                        var req = (C2GS_Girl_Dating_Dial_Req)Codec.Deserialize(typeof(C2GS_Girl_Dating_Dial_Req), body);
                        g_dating_place p = Place(r.WarshipId, req.placeId);
                        int error = p == null || req.girlId != r.WarshipId || g.DatingStatus == 2 || g.DatingStatus == 3 ? NotAllowed
                            : DatesLeft(g, p.Place_ID) <= 0 ? NoDatesLeft
                            : !RoleState.Spend(r, 0, 0, p.LovePoint_Sub) ? NotEnoughEnergy : Codec.Success;
                        if (error == Codec.Success)
                        {
                            g.Dated[p.Place_ID] = g.Dated.GetValueOrDefault(p.Place_ID) + 1;
                            g.DatingStatus = 2;
                            g.DatingReadyAt = Now() + p.Prepare_Time;
                            g.DatingPlace = p.Place_ID;
                            g.DatingDeclare = req.isExpLock;
                            RoleState.PushRole(c, account);
                            Push(c, r);
                        }
                        c.Send(opcode, new GS2C_Girl_Dating_Dial_Res { errorCode = error, girlId = req.girlId });
                        return true;
                    }
                    case PacketOpcode.GET_GIRLDATING_SPEND_REQ:
                    {
                        g_dating_place p = Place(r.WarshipId, g.DatingPlace);
                        c.Send(opcode, new GS2C_Get_GirlDating_Spend_Res { errorCode = g.DatingStatus == 2 && p != null ? Codec.Success : NotAllowed, spendNum = p != null ? p.Ingot_Sub : 0 });
                        return true;
                    }
                    case PacketOpcode.GIRLDATING_SPEND_REQ:
                    {
                        g_dating_place p = Place(r.WarshipId, g.DatingPlace);
                        int error = g.DatingStatus != 2 || p == null ? NotAllowed : !RoleState.Spend(r, 0, p.Ingot_Sub) ? RoleState.NotEnoughDiamonds : Codec.Success;
                        if (error == Codec.Success)
                        {
                            g.DatingStatus = 3;
                            g.DatingReadyAt = 0;
                            RoleState.PushRole(c, account);
                            Push(c, r);
                        }
                        c.Send(opcode, new GS2C_GirlDating_Spend_Res { errorCode = error });
                        return true;
                    }
                    case PacketOpcode.C2GS_DATE_TO_GIRL_REQ:
                    {
                        // The date's task; a declare date with her flowers opens her locked rank.
                        g_dating_place p = Place(r.WarshipId, g.DatingPlace);
                        if (g.DatingStatus == 2 && Now() >= g.DatingReadyAt)
                            g.DatingStatus = 3;
                        if (g.DatingStatus != 3 || p == null)
                        {
                            c.Send(opcode, new GS2C_Girl_Dating_Start_Res { errorCode = NotAllowed });
                            return true;
                        }
                        g_girl_explv_lock l = g.ExpLock ? Lock(r.WarshipId, g.Rank) : null;
                        bool declare = g.DatingDeclare && l != null && l.Dating_Place == p.Place_ID && g.Flowers >= l.Need_Item_Num;
                        c.Send(opcode, new GS2C_Girl_Dating_Start_Res { errorCode = Codec.Success, taskId = g.Task = declare ? l.Task_ID : DateTask(p.QiaoDuan_ID) });
                        g.DatingStatus = 1;
                        Home.CountDaily(r, Home.DailyDate);
                        if (declare)
                        {
                            g.Flowers -= l.Need_Item_Num;
                            g.ExpLock = false;
                            LevelUp(c, r, g.Rank - 1, g.Rank);
                        }
                        AddIntimacy(c, r, p.Intimacy_Add);
                        Push(c, r);
                        return true;
                    }
                    case PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ:
                    {
                        // A gift: her intimacy, charm and knowledge rise by the item's; her flower
                        // and her dream's items are counted.
                        var req = (Pack_Give_Item_Req)Codec.Deserialize(typeof(Pack_Give_Item_Req), body);
                        int itemId = req.itemPack != null && req.itemPack.playerItem != null && req.itemPack.playerItem.playerItemBase != null ? req.itemPack.playerItem.playerItemBase.itemId : 0;
                        g_item item = Tables.Item(itemId);
                        Item_Pack taken = item != null && req.girlId == RoleGirlId && req.itemNum > 0 ? RoleState.Take(r, itemId, req.itemNum) : null;
                        if (taken == null)
                        {
                            c.Send(opcode, new Pack_Give_Item_Res { errorCode = RoleState.NotEnoughItems });
                            return true;
                        }
                        RoleState.PushItems(c, new[] { taken });
                        g_war_ship ship = Ship(r);
                        if (ship != null && ship.Girl_Flower == itemId)
                            g.Flowers += req.itemNum;
                        if (g.DreamGiven.ContainsKey(itemId))
                            g.DreamGiven[itemId] = Math.Min(g.DreamGiven[itemId] + req.itemNum, DreamNeeds(g.DreamId)[itemId]);
                        g.Charm += item.Girl_Charm * req.itemNum;
                        g.Knowledge += item.Girl_Knowledge * req.itemNum;
                        AddIntimacy(c, r, item.Girl_Intimacy * req.itemNum);
                        Push(c, r);
                        c.Send(opcode, new Pack_Give_Item_Res { errorCode = Codec.Success, girlId = (int)req.girlId, itemId = itemId, itemNum = req.itemNum });
                        return true;
                    }
                    case PacketOpcode.REFRESH_GRIL_DREAM_REQ:
                    {
                        // Her dream fulfilled raises her rank cap by one and brings her next dream.
                        Dictionary<int, int> needs = DreamNeeds(g.DreamId);
                        int error = g.MaxRank >= Cap() ? AtCap
                            : g.DreamId == 0 || needs.Any(n => g.DreamGiven.GetValueOrDefault(n.Key) < n.Value) ? DreamNotMet : Codec.Success;
                        if (error == Codec.Success)
                        {
                            g.MaxRank++;
                            NextDream(r.WarshipId, g);
                            AddIntimacy(c, r, 0);
                            Push(c, r);
                        }
                        c.Send(opcode, new GS2C_Refresh_Girl_Dream_Res { errorCode = error, roleGirlId = RoleGirlId, newRank = g.MaxRank });
                        return true;
                    }
                    case PacketOpcode.RECEIVE_POWER_LOVE_REQ:
                    {
                        // A g_task_girl reward she has reached: money (type 1) or diamonds (2).
                        var req = (C2GS_Power_Love_Receive_Req)Codec.Deserialize(typeof(C2GS_Power_Love_Receive_Req), body);
                        g_task_girl t = Tables.Rows<g_task_girl>().FirstOrDefault(x => x.taskGirlId == req.taskGirlID && x.girlId == r.WarshipId);
                        int error = t == null || req.girlId != RoleGirlId || g.PowerLoveClaimed.Contains(t.taskGirlId) || Reached(g, t.needType) < t.needValue ? NotAllowed : Codec.Success;
                        if (error == Codec.Success)
                        {
                            g.PowerLoveClaimed.Add(t.taskGirlId);
                            if (t.rewardType == 1) r.Money += t.rewardValue;
                            if (t.rewardType == 2) r.Diamond += t.rewardValue;
                            RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, new GS2C_Power_Love_Receive_Res { errorCode = error, girlId = req.girlId, taskGirlID = req.taskGirlID });
                        return true;
                    }
                    case PacketOpcode.C2GS_TASK_ACCEPT_REQ:
                    {
                        // A task offered (a date's, a choice's): what it asks of the role is taken.
                        var req = (C2GS_Task_Accept_Req)Codec.Deserialize(typeof(C2GS_Task_Accept_Req), body);
                        g_task t = Task(req.taskId);
                        int error = t == null ? NotAllowed : Asks(t, 1) > r.Money ? RoleState.NotEnoughMoney : Asks(t, 2) > r.Diamond ? RoleState.NotEnoughDiamonds : Codec.Success;
                        if (error == Codec.Success)
                        {
                            g.Task = t.Task_ID;
                            if (RoleState.Spend(r, Asks(t, 1), Asks(t, 2)) && Asks(t, 1) + Asks(t, 2) > 0)
                                RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, new GS2C_Task_Accept_Res { errorCode = error, taskId = req.taskId });
                        return true;
                    }
                    case PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ:
                    {
                        // The task played: its rewards, the story it ends, the next task of the
                        // chain (played at once) or, for a branching task, its choices.
                        var req = (C2GS_Task_Complete_Req)Codec.Deserialize(typeof(C2GS_Task_Complete_Req), body);
                        g_task t = Task(req.taskId);
                        if (t == null || g.Task != t.Task_ID)
                        {
                            c.Send(opcode, new GS2C_Task_Complete_Res { errorCode = NotAllowed, taskId = req.taskId });
                            return true;
                        }
                        var res = new GS2C_Task_Complete_Res { errorCode = Codec.Success, taskId = t.Task_ID, Reward_Money = t.Reward_Money, Reward_Ingot = t.Reward_Ingot, Reward_Exp = t.Reward_Exp, Reward_Girl_ID = t.Reward_Girl_ID, Reward_Girl_Intimacy = t.Reward_Girl_Intimacy, nextTaskId = t.Next_Task_ID };
                        r.Money += t.Reward_Money;
                        r.Diamond += t.Reward_Ingot;
                        var items = new List<Item_Pack>();
                        foreach (var reward in new[] { new[] { t.Reward_Item_1_ID, t.Reward_Item_1_Num }, new[] { t.Reward_Item_2_ID, t.Reward_Item_2_Num } })
                            if (reward[0] > 0 && reward[1] > 0)
                            {
                                Item_Pack pack = RoleState.Give(r, reward[0], reward[1]);
                                items.Add(pack);
                                res.rewardItems.Add(new GS2C_Task_Complete_Res.Reward_Item { packType = pack.packType, serialNumber = pack.serialNumber, itemId = reward[0], amount = reward[1] });
                            }
                        foreach (g_task_play play in Tables.Rows<g_task_play>().Where(x => x.SuccessTaskId == t.Task_ID && !g.Cgs.Contains(x.ID)))
                        {
                            g.Cgs.Add(play.ID);
                            res.Reward_CG = play.ID;
                        }
                        g.Task = t.Next_Task_ID;
                        RoleState.AddExp(c, account, t.Reward_Exp);
                        if (items.Count > 0)
                            RoleState.PushItems(c, items);
                        if (t.Reward_Girl_ID == r.WarshipId && t.Reward_Girl_Intimacy > 0)
                        {
                            AddIntimacy(c, r, t.Reward_Girl_Intimacy);
                            Push(c, r);
                        }
                        c.Send(opcode, res);
                        if (t.Is_Branch == 1)
                        {
                            var labels = new GS2C_Task_GetLabels_Res { errorCode = Codec.Success };
                            foreach (g_task choice in Tables.Rows<g_task>().Where(x => x.Before_Task_ID_1 == t.Task_ID))
                                labels.tasks.Add(new GS2C_Task_GetLabels_Res.GetLabels_TaskItem { labelId = choice.Task_ID, title = choice.Name, roleRequireType1 = choice.Require_Type_1, roleRequireNum1 = choice.Require_Num_1, roleHaveNum1 = choice.Require_Type_1 == 2 ? r.Diamond : r.Money });
                            c.Send((int)PacketOpcode.GS2C_TASK_GET_LABEL_RES, labels);
                        }
                        return true;
                    }
                    case PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ:
                    {
                        // Her wardrobe: the clothes she has (the role's own are in its cloth bag).
                        var res = new Pack_Warship_Get_Clothes_Res { errorCode = Codec.Success, roleGirlId = RoleGirlId };
                        res.itemPackList.AddRange(g.Wardrobe.Select((id, i) => new Item_Pack { packType = RoleState.ClothBag, serialNumber = 1000 + i, playerItem = new Player_Item { Player_Item_ID = -1000 - i, playerItemBase = new Player_Item.Player_Item_Base { itemId = id, amount = 1 } } }));
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ:
                    {
                        // She puts on clothes she has or the role gives her from its cloth bag, nothing else.
                        var req = (Pack_Warship_Change_Equipment_Req)Codec.Deserialize(typeof(Pack_Warship_Change_Equipment_Req), body);
                        List<int> clothes = req.itemPackList.Where(p => p.playerItem != null && p.playerItem.playerItemBase != null).Select(p => p.playerItem.playerItemBase.itemId).Distinct().ToList();
                        bool owned = req.roleWarshipId == RoleGirlId && clothes.All(id => Tables.Item(id) != null && Tables.Item(id).Item_Type == 12 && (g.Wardrobe.Contains(id) || RoleState.Count(r, id) > 0));
                        var res = new Pack_Warship_Change_Equipment_Res { errorCode = owned ? Codec.Success : RoleState.NotEnoughItems, roleWarshipId = req.roleWarshipId };
                        if (owned)
                        {
                            foreach (int id in clothes.Where(id => !g.Wardrobe.Contains(id)))
                            {
                                res.itemPackList.Add(RoleState.Take(r, id, 1));
                                g.Wardrobe.Add(id);
                            }
                            g.Clothes = clothes;
                            Push(c, r);
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.SYSTEM_CG_REQ:
                    {
                        // The stories seen, which the gallery replays.
                        var res = new GS2C_Cg_Get_Res { errorCode = Codec.Success };
                        res.Cgs.AddRange(g.Cgs.Select(id => new GS2C_Cg_Get_Res.Cg { CgId = id }));
                        c.Send(opcode, res);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>The clothes she wears, a slot each (the client's ship-equipment slots).</summary>
        static IEnumerable<Item_Pack> Worn(GirlState g)
        {
            return g.Clothes.Select((id, i) => new Item_Pack { packType = 1, serialNumber = i + 1, playerItem = new Player_Item { Player_Item_ID = -(i + 1), playerItemBase = new Player_Item.Player_Item_Base { itemId = id, amount = 1 } } });
        }

        static g_task Task(int taskId)
        {
            return Tables.Rows<g_task>().FirstOrDefault(t => t.Task_ID == taskId);
        }

        /// <summary>What a task asks of the role to be taken: money (type 1) or diamonds (2).</summary>
        static int Asks(g_task t, int type)
        {
            return (t.Require_Type_1 == type ? t.Require_Num_1 : 0) + (t.Require_Type_2 == type ? t.Require_Num_2 : 0);
        }

        /// <summary>A date's task: one of its g_dating_task rows, picked by weight.</summary>
        static int DateTask(int qiaoDuanId)
        {
            List<g_dating_task> rows = Tables.Rows<g_dating_task>().Where(x => x.QiaoDuan_ID == qiaoDuanId).ToList();
            int pick = Random.Shared.Next(Math.Max(1, rows.Sum(x => x.Weight)));
            foreach (g_dating_task row in rows)
                if ((pick -= row.Weight) < 0)
                    return row.Task_ID;
            return 0;
        }

        static int DatesLeft(GirlState g, int placeId)
        {
            return DatesPerPlace - g.Dated.GetValueOrDefault(placeId);
        }

        /// <summary>g_system_property 28: the highest rank cap a dream can raise her to.</summary>
        static int Cap()
        {
            g_system_property p = Tables.Rows<g_system_property>().FirstOrDefault(x => x.ID == 28);
            return p != null ? p.Conf_Value : 0;
        }

        /// <summary>Her value for a g_task_girl need: 1 intimacy, 2 knowledge, 4 charm.</summary>
        static int Reached(GirlState g, int needType)
        {
            return needType == 1 ? g.Exp : needType == 2 ? g.Knowledge : needType == 4 ? g.Charm : 0;
        }
    }
}
