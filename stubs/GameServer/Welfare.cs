// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: orders and what a paid one
// delivers, the month cards, the daily login wheel, the gift pack, gift codes and the lucky box.
// An order is only placed here: no store or channel can vouch for a payment, so every store receipt
// and pay notice is refused and nothing is ever delivered, unless a test sets StoreVerifies (the
// tests host this server in-process): then a Google Play receipt (PAY_GOOGLE_PLAY_REQ) of an order
// it accepts delivers the order. A paid diamond pack adds its diamonds, a paid card is owned for
// 30 days and gives its g_vip_info Daily_Reward once a day. The wheel has eight rewards and one turn a day. The
// gift code batch "WELCOME" knows the codes WELCOME-1 and WELCOME-2, each good once per role.
// The lucky box costs 20 diamonds a draw and 100 for ten, and draws from the g_chest_show rows of
// its pool; a time-limited pool runs until the end of the day. The client reads one price for a
// single draw of both pools: free until the day's first single draw of the regular pool.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Welfare
    {
        public const int NoSuchOrder = 30001, NotOwned = 30002, AlreadyTaken = 30003, NoTurnsLeft = 22119, CodeUnknown = 1076, CodeUsed = 1077;
        const int Day = 24 * 3600, CardDays = 30, DrawCost = 20, TenDrawCost = 100;
        const string Batch = "WELCOME";
        static readonly string[] Codes = { "WELCOME-1", "WELCOME-2" };
        /// <summary>What a code gives (type, id, count), as the code list shows it and the redeem gives it.</summary>
        static readonly int[][] CodeRewards = { new[] { 2, 2, 30 }, new[] { 901, 13001, 1 } };
        /// <summary>The wheel's rewards: type,id,count (1 money, 2 diamonds, 3 energy, 901 an item).</summary>
        static readonly string[] Wheel = { "1,1,500", "2,2,20", "3,3,10", "901,13001,1", "1,1,1000", "2,2,50", "3,3,20", "901,15001,1" };

        sealed class State
        {
            public readonly Dictionary<string, long> Orders = new Dictionary<string, long>();
            /// <summary>Card type -> end (ms) and the day its reward was last taken.</summary>
            public readonly Dictionary<int, long> CardEnds = new Dictionary<int, long>();
            public readonly Dictionary<int, long> CardTaken = new Dictionary<int, long>();
            public readonly HashSet<string> CodesUsed = new HashSet<string>();
            public long WheelDay = -1, FreeDrawDay = -1;
            public int Days;
        }

        /// <summary>Whether a store has verified the receipt of an order (its id). Null, as the program
        /// leaves it, refuses every receipt; only a test sets it, for an order the test placed.</summary>
        public static Func<string, bool> StoreVerifies;

        readonly PerRole<State> states = new PerRole<State>(() => new State());
        readonly Random random = new Random();
        int nextOrder;

        static long Now { get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); } }
        static long Today { get { return Now / (Day * 1000L); } }

        /// <summary>What the server pushes after the game data: the role's cards and the gift pack's state.</summary>
        public void Loaded(Connection c, Account account)
        {
            lock (this)
            {
                State s = states.Of(account.Id);
                c.Send((int)PacketOpcode.VIP_GET_PLAYER_INFO_REQ, Cards(s));
                var packs = new Preferential_Package_Res { errorCode = Codec.Success };
                packs.packageInfo.Add(new Preferential_Package_Res.Package_Info { packagePayPoint = PayShop.GiftPack, packageStatus = s.Orders.ContainsValue(-PayShop.GiftPackId), countTime = Now });
                c.Send((int)PacketOpcode.PREFERENTIAL_PACKAGE_REQ, packs);
            }
        }

        GS2C_Vip_Get_Player_Res Cards(State s)
        {
            var res = new GS2C_Vip_Get_Player_Res { errorCode = Codec.Success };
            foreach (int type in new[] { 1, 2 })
            {
                long end;
                bool owned = s.CardEnds.TryGetValue(type, out end) && end > Now;
                long taken;
                res.monthCards.Add(new GS2C_Vip_Get_Player_Res.MonthCard { type = type, status = owned, endTime = owned ? end : 0, isReceive = owned && !(s.CardTaken.TryGetValue(type, out taken) && taken == Today) });
            }
            return res;
        }

        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            switch ((PacketOpcode)opcode)
            {
                // The App Store's receipt and the channels' pay notices: refused, none can be verified here.
                case PacketOpcode.PAY_GET_APPSTORE_RECEIPT_STATUS_REQ:
                {
                    var req = (C2GS_Pay_Get_Appstore_Receipt_Status_Req)Codec.Deserialize(typeof(C2GS_Pay_Get_Appstore_Receipt_Status_Req), body);
                    c.Send(opcode, new GS2C_Pay_Get_Appstore_Receipt_Status_Res { errorCode = NoSuchOrder, orderId = req.orderId ?? string.Empty });
                    return true;
                }
                case PacketOpcode.PAY_CONFIRM_NOTIFY_REQ:
                    c.Send(opcode, new GS2C_Pay_Confirm_Notify_Res { errorCode = NoSuchOrder, orderId = string.Empty });
                    return true;
                case PacketOpcode.PAY_ND_SEND_STATUS_RES:
                    c.Send(opcode, new GS2C_Pay_Send_Status_Notify_Res { errorCode = NoSuchOrder, orderId = string.Empty });
                    return true;
            }
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                State s = states.Of(account.Id);
                Role r = account.Role;
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.PAY_ADD_ORDER_REQ:
                    {
                        var req = (C2GS_Pay_Add_Order_Req)Codec.Deserialize(typeof(C2GS_Pay_Add_Order_Req), body);
                        if (PayShop.Find(req.goodId) == null)
                        {
                            c.Send(opcode, new GS2C_Pay_Add_Order_Res { errorCode = NoSuchOrder, orderId = string.Empty, paymentCode = string.Empty });
                            return true;
                        }
                        string orderId = "order-" + account.Id + "-" + ++nextOrder;
                        s.Orders[orderId] = req.goodId;
                        c.Send(opcode, new GS2C_Pay_Add_Order_Res { errorCode = Codec.Success, orderId = orderId, paymentCode = PayShop.PaymentCode(req.goodId) });
                        return true;
                    }
                    case PacketOpcode.PAY_GOOGLE_PLAY_REQ:
                    {
                        // The store's receipt of a placed, unpaid order: paid only where a test's StoreVerifies accepts it.
                        var req = (C2GS_Pay_GooglePlay_Req)Codec.Deserialize(typeof(C2GS_Pay_GooglePlay_Req), body);
                        long goodId;
                        Func<string, bool> store = StoreVerifies;
                        bool paid = s.Orders.TryGetValue(req.orderId ?? string.Empty, out goodId) && goodId > 0
                            && store != null && store(req.orderId);
                        if (paid)
                        {
                            s.Orders[req.orderId] = -goodId;
                            Deliver(c, account, s, PayShop.Find(goodId));
                        }
                        c.Send(opcode, new GS2C_Pay_GooglePlay_Res { errorCode = paid ? Codec.Success : NoSuchOrder, orderId = req.orderId ?? string.Empty, goodId = (int)goodId });
                        return true;
                    }
                    case PacketOpcode.PAY_CARD_MONTH_REQ:
                    {
                        var req = (C2GS_Pay_Card_Month_Req)Codec.Deserialize(typeof(C2GS_Pay_Card_Month_Req), body);
                        GS2C_Vip_Get_Player_Res.MonthCard card = Cards(s).monthCards.FirstOrDefault(m => m.type == req.type);
                        var res = new GS2C_Pay_Card_Month_Res { errorCode = card == null || !card.status ? NotOwned : !card.isReceive ? AlreadyTaken : Codec.Success, type = req.type };
                        if (res.errorCode == Codec.Success)
                        {
                            s.CardTaken[req.type] = Today;
                            foreach (g_vip_info perk in Tables.Rows<g_vip_info>().Where(v => v.Welfare_Type == req.type && v.Daily_Reward.Length > 0))
                            {
                                int[] reward = Reward(perk.Daily_Reward);
                                Grant(c, account, reward);
                                res.rewardInfo.Add(new GS2C_Pay_Card_Month_Res.Card_Month_Reward_Info { itemType = reward[0], itemId = reward[1], itemNum = reward[2] });
                            }
                            RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ:
                    {
                        var res = new GS2C_Login_Package_List_Res { errorCode = Codec.Success };
                        Wheel_(s, res);
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ:
                    {
                        var list = new GS2C_Login_Package_List_Res();
                        Wheel_(s, list);
                        var res = new GS2C_Receive_Login_Package_Res { errorCode = list.todayCanReceiveCount > 0 ? Codec.Success : NoTurnsLeft, rewardInfo = string.Empty };
                        if (res.errorCode == Codec.Success)
                        {
                            s.WheelDay = Today;
                            s.Days++;
                            int turn = random.Next(Wheel.Length);
                            res.rewardId = turn + 1;
                            res.rewardInfo = Wheel[turn];
                            Grant(c, account, Reward(Wheel[turn]));
                            RoleState.PushRole(c, account);
                        }
                        res.loginPackageReceiveDay = s.Days;
                        res.todayCanReceiveCount = s.WheelDay == Today ? 0 : 1;
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.CODE_REDEEM_LIST_REQ:
                    {
                        var res = new GS2C_Get_RedeemLst_Res { errorCode = Codec.Success };
                        var info = new GS2C_Get_RedeemLst_Res.RedeemInfo { batchId = Batch, batchDesc = "Welcome gift", packName = "Welcome gift", packIcon = string.Empty, codeCount = Codes.Length, canUseCount = 1, howManyPeopleCanUse = 1, startTime = Now - Day * 1000L, endTime = Now + 30L * Day * 1000 };
                        info.packInfo.AddRange(CodeRewards.Select(x => new GS2C_Get_RedeemLst_Res.PackInfo { type = x[0], itemId = x[1], num = x[2] }));
                        res.redeemInfoLst.Add(info);
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.C2GS_CODE_REDEEM_REQ:
                    {
                        var req = (Code_Redeem_Req)Codec.Deserialize(typeof(Code_Redeem_Req), body);
                        string code = (req.code ?? string.Empty).Trim().ToUpperInvariant();
                        var res = new Code_Redeem_Res { errorCode = !Codes.Contains(code) ? CodeUnknown : s.CodesUsed.Contains(code) ? CodeUsed : Codec.Success };
                        if (res.errorCode == Codec.Success)
                        {
                            s.CodesUsed.Add(code);
                            foreach (int[] reward in CodeRewards)
                            {
                                Grant(c, account, reward);
                                res.rewardItems.Add(new Code_Redeem_Res.Reward_Item { rewardType = reward[0], itemId = reward[1], rewardNum = reward[2] });
                            }
                            RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.CHEST_GET_LIST_REQ:
                    {
                        var req = (C2GS_Chest_Get_list_Req)Codec.Deserialize(typeof(C2GS_Chest_Get_list_Req), body);
                        var res = new GS2C_Chest_Get_list_Res { errorCode = Codec.Success, getChestType = req.getChestType, countTime = (Day - Now / 1000 % Day) * 1000L };
                        res.chestInfo.Add(new GS2C_Chest_Get_list_Res.ChestInfo { chestType = 2, cost1 = DrawCost, cost10 = TenDrawCost, freeLeftTime = s.FreeDrawDay == Today ? (Day - Now / 1000 % Day) * 1000L : 0, showCloths = string.Empty, activityName = string.Empty });
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.CHEST_OPEN_REQ:
                    {
                        var req = (C2GS_Chest_Open_Req)Codec.Deserialize(typeof(C2GS_Chest_Open_Req), body);
                        if (req.chestType != 2 && req.chestType != 3)
                            return false;
                        bool free = req.count == 1 && s.FreeDrawDay != Today;
                        int cost = free ? 0 : req.count == 10 ? TenDrawCost : DrawCost;
                        if (req.count != 1 && req.count != 10 || !RoleState.Spend(r, 0, cost))
                        {
                            c.Send(opcode, new GS2C_Chest_Open_Res { errorCode = RoleState.NotEnoughDiamonds, fromType = req.chestType });
                            return true;
                        }
                        if (free && req.chestType == 2)
                            s.FreeDrawDay = Today;
                        int pool = req.chestType == 2 ? 1 : 2;
                        List<g_chest_show> rows = Tables.Rows<g_chest_show>().Where(x => x.Chest_Type == pool || x.Chest_Type == pool * 10).ToList();
                        var res = new GS2C_Chest_Open_Res { errorCode = Codec.Success, fromType = req.chestType };
                        var packs = new List<Item_Pack>();
                        for (int i = 0; i < req.count && rows.Count > 0; i++)
                        {
                            g_chest_show won = rows[random.Next(rows.Count)];
                            res.chestReward.Add(new GS2C_Chest_Open_Res.ChestReward { rewardType = 901, rewardItem = (int)won.Item_ID, rewardCount = (int)won.Item_Mumber });
                            packs.Add(RoleState.Give(r, (int)won.Item_ID, (int)won.Item_Mumber));
                        }
                        RoleState.PushItems(c, packs);
                        RoleState.PushRole(c, account);
                        c.Send(opcode, res);
                        return true;
                    }
                    default:
                        return false;
                }
            }
        }

        /// <summary>The wheel: a turn a day; the days counted are the days the role has come to it.</summary>
        static void Wheel_(State s, GS2C_Login_Package_List_Res res)
        {
            res.loginPackageReceiveDay = s.Days + (s.WheelDay == Today ? 0 : 1);
            res.todayCanReceiveCount = s.WheelDay == Today ? 0 : 1;
            for (int i = 0; i < Wheel.Length; i++)
                res.packageItems.Add(new Package_Items { rewardId = i + 1, rewardInfo = Wheel[i] });
        }

        /// <summary>A paid good: its virtual currency ("type,id,count|…"), or the card it stands for.</summary>
        void Deliver(Connection c, Account account, State s, GS2C_Pay_Get_Goods_Res.PayGoodInfo good)
        {
            if (good.payPoint == 1 || good.payPoint == 2)
            {
                s.CardEnds[good.payPoint] = Math.Max(Now, s.CardEnds.GetValueOrDefault(good.payPoint)) + CardDays * (long)Day * 1000;
                c.Send((int)PacketOpcode.VIP_GET_PLAYER_INFO_REQ, Cards(s));
            }
            foreach (string part in good.virtualCurrency.Split('|', StringSplitOptions.RemoveEmptyEntries))
                Grant(c, account, Reward(part));
            RoleState.PushRole(c, account);
        }

        static int[] Reward(string text)
        {
            return text.Split(',').Select(int.Parse).ToArray();
        }

        /// <summary>Gives one reward (type, id, count) to the role; items are pushed at once.</summary>
        static void Grant(Connection c, Account account, int[] reward)
        {
            Role r = account.Role;
            switch (reward[0])
            {
                case 1: r.Money += reward[2]; break;
                case 2: r.Diamond += reward[2]; break;
                case 3: r.Energy += reward[2]; break;
                case 901: RoleState.PushItems(c, new[] { RoleState.Give(r, reward[1], reward[2]) }); break;
            }
        }
    }
}
