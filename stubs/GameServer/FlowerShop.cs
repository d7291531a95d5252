// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the flower shop. A role's
// shop has three personal order slots, filled from the g_flower_shop orders of type 1, and for a
// company's member three company order slots, from those of type 2 (a refresh for diamonds deals
// the next ones); an order is completed with the items it needs, which pays its money (or
// diamonds) and shop exp, a company order also its CompanyMoney to the company and its StaffExp
// (contribution) and StaffLiveness to the member (Company.Credit), with the bonus the order card
// shows once a girl keeps the shop company (her charm and contact against the role level's
// g_flower_shop_reward row); the shop's rank follows its exp (g_flower_shop_exp), which sets how
// many girls may keep the shop company and the daily reward, taken once a day.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class FlowerShop
    {
        const int Slots = 3, RefreshSpend = 10, Personal = 1, CompanyOrder = 2, NotFound = 10106, NotAllowed = 10117;

        sealed class Shop
        {
            public int Exp;
            public bool RewardTaken;
            /// <summary>By order type (1 personal, 2 company): the orders in the slots, the orders dealt so far.</summary>
            public readonly List<Shop_Order_Info>[] Orders = { null, new List<Shop_Order_Info>(), new List<Shop_Order_Info>() };
            public readonly int[] Dealt = new int[3];
            public readonly List<long> Girls = new List<long>();
        }

        readonly Company company;
        readonly PerRole<Shop> shops = new PerRole<Shop>(() => { var s = new Shop(); Deal(s, Personal); Deal(s, CompanyOrder); return s; });

        public FlowerShop(Company company) { this.company = company; }

        /// <summary>The role's orders of the type: company orders only for a company's member (none otherwise).</summary>
        static List<Shop_Order_Info> OrdersOf(Shop s, Account account, int type) =>
            type == Personal || type == CompanyOrder && RoleState.CompanyOf(account.Id).companyId > 0 ? s.Orders[type] : null;

        /// <summary>Answers the flower shop requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            Shop s = shops.Of(account.Id);
            Role r = account.Role;
            switch ((PacketOpcode)opcode)
            {
                case PacketOpcode.FLOWER_SHOP_INFO_REQ:
                {
                    var res = new GS2C_Flower_Shop_Info_Res { errorCode = Codec.Success, totalExp = s.Exp, shopRank = Rank(s).Flower_Shop_Rank, IsGetReward = s.RewardTaken, ordinaryInfo = Info(s.Orders[Personal]) };
                    List<Shop_Order_Info> companyOrders = OrdersOf(s, account, CompanyOrder);
                    res.companyInfo = companyOrders != null ? Info(companyOrders) : null;
                    res.invitationGirl.AddRange(s.Girls);
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.FLOWER_SHOP_COMPLETE_ORDER_REQ:
                {
                    var req = (C2GS_Flower_Shop_CompleteOrder_Req)Codec.Deserialize(typeof(C2GS_Flower_Shop_CompleteOrder_Req), body);
                    Shop_Order_Info order = OrdersOf(s, account, req.typeId)?.FirstOrDefault(o => o.orderId == req.orderId && o.orderStatus == 0);
                    g_flower_shop row = order != null ? Tables.Rows<g_flower_shop>().FirstOrDefault(f => f.OrderId == order.orderId) : null;
                    Dictionary<int, int> needs = row != null ? Needs(row.NeedItem) : null;
                    if (row == null || needs.Any(n => RoleState.Count(r, n.Key) < n.Value))
                    {
                        c.Send(opcode, new GS2C_Flower_Shop_CompleteOrder_Res { errorCode = row == null ? NotFound : RoleState.NotEnoughItems, orderId = req.orderId, typeId = req.typeId });
                        return true;
                    }
                    RoleState.PushItems(c, needs.Select(n => RoleState.Take(r, n.Key, n.Value)).ToList());
                    int[] reward = row.RewardMoney.Split(',').Select(int.Parse).ToArray();
                    // The card's bonus (OrderFlowerInfo): the invited girls' charm and contact (the stand-in's girl has none) as ratios.
                    g_flower_shop_reward bonus = s.Girls.Count > 0 ? Tables.Rows<g_flower_shop_reward>().FirstOrDefault(v => v.MinLevel <= r.Level && r.Level <= v.MaxLevel) : null;
                    int charm = s.Girls.Contains(Girls.RoleGirlId) ? Girls.Of(r).Charm : 0;
                    float charmRatio = bonus != null ? Ratio(charm, bonus.Girl_Charm, bonus.Charm_Ratio) : 0;
                    reward[1] += (int)(reward[1] * charmRatio);
                    int exp = row.RewardExp + (bonus != null ? (int)(row.RewardExp * Ratio(0, bonus.Girl_Popularity, bonus.Popularity_Ratio)) : 0);
                    // A company order's capital takes the card's charm bonus too.
                    int capital = row.CompanyMoney + (int)(row.CompanyMoney * charmRatio);
                    Pay(r, reward);
                    if (req.typeId == CompanyOrder)
                        company.Credit(account.Id, 0, capital, row.StaffExp, row.StaffLiveness);
                    order.orderStatus = 1;
                    s.Exp += exp;
                    RoleState.PushRole(c, account);
                    c.Send(opcode, new GS2C_Flower_Shop_CompleteOrder_Res
                    {
                        errorCode = Codec.Success, totalExp = s.Exp, addExp = exp, rank = Rank(s).Flower_Shop_Rank, rewardType = reward[0], rewardNum = reward[1], orderId = order.orderId, typeId = req.typeId,
                        companyMoney = capital, staffExp = row.StaffExp, staffLiveness = row.StaffLiveness,
                    });
                    return true;
                }
                case PacketOpcode.FLOWER_SHOP_REFRESH_ORDER_REQ:
                {
                    var req = (C2GS_Flower_Refresh_Order_Req)Codec.Deserialize(typeof(C2GS_Flower_Refresh_Order_Req), body);
                    bool known = OrdersOf(s, account, req.refreshType) != null;
                    if (!known || !RoleState.Spend(r, 0, RefreshSpend))
                    {
                        c.Send(opcode, new GS2C_Flower_Refresh_Order_Res { errorCode = !known ? NotFound : RoleState.NotEnoughDiamonds, refreshType = req.refreshType });
                        return true;
                    }
                    Deal(s, req.refreshType);
                    RoleState.PushRole(c, account);
                    c.Send(opcode, new GS2C_Flower_Refresh_Order_Res { errorCode = Codec.Success, refreshType = req.refreshType, orderInfo = Info(s.Orders[req.refreshType]) });
                    return true;
                }
                case PacketOpcode.FLOWER_SHOP_INVITATION_GIRL_REQ:
                {
                    var req = (C2GS_Flower_Invitation_Girl_Req)Codec.Deserialize(typeof(C2GS_Flower_Invitation_Girl_Req), body);
                    bool allowed = req.invitationGirl.Count <= Rank(s).Invitation_Num;
                    if (allowed)
                    {
                        s.Girls.Clear();
                        s.Girls.AddRange(req.invitationGirl);
                    }
                    var res = new GS2C_Flower_Invitation_Girl_Res { errorCode = allowed ? Codec.Success : NotAllowed };
                    res.invitationGirl.AddRange(s.Girls);
                    c.Send(opcode, res);
                    return true;
                }
                case PacketOpcode.FLOWER_SHOP_GETREWARD_REQ:
                {
                    // Daily_Reward is "type,amount": 1 money, 2 diamonds.
                    int[] reward = Rank(s).Daily_Reward.Split(',').Select(int.Parse).ToArray();
                    if (s.RewardTaken)
                    {
                        c.Send(opcode, new GS2C_Flower_Shop_GetReward_Res { errorCode = NotAllowed });
                        return true;
                    }
                    s.RewardTaken = true;
                    Pay(r, reward);
                    RoleState.PushRole(c, account);
                    c.Send(opcode, new GS2C_Flower_Shop_GetReward_Res { errorCode = Codec.Success, rewardNum = reward[1] });
                    return true;
                }
                default:
                    return false;
            }
        }

        /// <summary>Pays a reward "type,amount" (1 money, 2 diamonds).</summary>
        static void Pay(Role r, int[] reward)
        {
            lock (r)
            {
                if (reward[0] == 2) r.Diamond += reward[1]; else r.Money += reward[1];
            }
        }

        /// <summary>The client's bonus ratio (UI_FlowerShop): attribute / the row's girl value * its ratio, to hundredths, within 0.05..1.</summary>
        static float Ratio(int attribute, int girlValue, float ratio)
        {
            float x = (float)Math.Round(attribute * 1f / girlValue * ratio * 100) / 100f;
            return x < 0.05f ? 0.05f : x > 1 ? 1 : x;
        }

        /// <summary>Fills the type's slots with its next orders of the table, open (status 0).</summary>
        static void Deal(Shop s, int type)
        {
            List<g_flower_shop> orders = Tables.Rows<g_flower_shop>().Where(f => f.OrderType == type).ToList();
            s.Orders[type].Clear();
            for (int i = 0; i < Math.Min(Slots, orders.Count); i++)
                s.Orders[type].Add(new Shop_Order_Info { orderSlot = i + 1, orderId = orders[(s.Dealt[type] + i) % orders.Count].OrderId, orderStatus = 0 });
            s.Dealt[type] += Slots;
        }

        static Flower_Shop_Info Info(List<Shop_Order_Info> orders)
        {
            var info = new Flower_Shop_Info { refreshSpend = RefreshSpend };
            info.orderInfo.AddRange(orders.Select(o => new Shop_Order_Info { orderSlot = o.orderSlot, orderId = o.orderId, orderStatus = o.orderStatus }));
            return info;
        }

        /// <summary>The highest g_flower_shop_exp row the shop's exp reaches.</summary>
        static g_flower_shop_exp Rank(Shop s) => Tables.Rows<g_flower_shop_exp>().Where(x => x.Exp <= s.Exp).OrderBy(x => x.Exp).Last();

        /// <summary>NeedItem "id,count|id,count" as item id -> count.</summary>
        static Dictionary<int, int> Needs(string needItem) =>
            needItem.Split('|').Select(p => p.Split(',')).ToDictionary(p => int.Parse(p[0]), p => int.Parse(p[1]));
    }
}
