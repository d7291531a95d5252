// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: the shops. A shop's goods
// are the g_shop_item rows whose Group_ID is the shop id; its name is g_loc_text 916<shop id>
// (e.g. 91605101). A good can be bought Limit_Count times (0: Max_Count times), paid in money or
// diamonds, until the role refreshes the shops for 10 diamonds (its buys start over). Shop 5801
// sells coins and 5901 energy (the item's Param_Extend); the others sell items into the bag.
using System;
using System.Collections.Generic;
using System.Linq;
using rennotia;

namespace GameServerStandIn
{
    public sealed class Shops
    {
        public const int Money = 1, Diamond = 2, CoinShop = 5801, EnergyShop = 5901, RefreshCost = 10, NoSuchGoods = 10001;

        /// <summary>Each role's buys today: goods id -> count.</summary>
        readonly PerRole<Dictionary<int, int>> bought = new PerRole<Dictionary<int, int>>(() => new Dictionary<int, int>());

        /// <summary>Answers the shop requests of a logged-in role; false for any other request.</summary>
        public bool Answer(Connection c, Account account, int opcode, byte[] body)
        {
            if (account == null || account.Role == null)
                return false;
            lock (this)
            {
                switch ((PacketOpcode)opcode)
                {
                    case PacketOpcode.SHOP_GET_GOODS_REQ:
                    {
                        var req = (C2GS_Shop_Get_Goods_Req)Codec.Deserialize(typeof(C2GS_Shop_Get_Goods_Req), body);
                        var res = new GS2C_Shop_Get_Goods_Res { errorCode = Codec.Success, shopId = req.shopId, refreshTime = NextDay(), refreshMoney = RefreshCost, shopName = Name(req.shopId) };
                        res.goods.AddRange(Goods(account, req.shopId));
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.SHOP_REFRESH_REQ:
                    {
                        var req = (C2GS_Shop_Refresh_Req)Codec.Deserialize(typeof(C2GS_Shop_Refresh_Req), body);
                        bool paid = RoleState.Spend(account.Role, 0, RefreshCost);
                        var res = new GS2C_Shop_Refresh_Res { errorCode = paid ? Codec.Success : RoleState.NotEnoughDiamonds, shopId = req.shopId, refreshTime = NextDay(), refreshMoney = RefreshCost, shopName = Name(req.shopId) };
                        if (paid)
                        {
                            bought.Of(account.Id).Clear();
                            res.goods.AddRange(Goods(account, req.shopId));
                            RoleState.PushRole(c, account);
                        }
                        c.Send(opcode, res);
                        return true;
                    }
                    case PacketOpcode.SHOP_BUY_REQ:
                    {
                        var req = (C2GS_Shop_Buy_Req)Codec.Deserialize(typeof(C2GS_Shop_Buy_Req), body);
                        c.Send(opcode, Buy(c, account, req));
                        return true;
                    }
                }
                return false;
            }
        }

        GS2C_Shop_Buy_Res Buy(Connection c, Account account, C2GS_Shop_Buy_Req req)
        {
            Role r = account.Role;
            g_shop_item row = Tables.Rows<g_shop_item>().FirstOrDefault(g => g.Goods_ID == req.googsId && g.Group_ID == req.shopId);
            var res = new GS2C_Shop_Buy_Res { errorCode = NoSuchGoods, shopId = req.shopId, girlId = req.girlId, itemNum = req.itemNum };
            if (row == null || req.itemNum < 1)
                return res;
            int had;
            bought.Of(account.Id).TryGetValue(row.Goods_ID, out had);
            res.itemId = row.Item_ID;
            res.limitCount = Limit(row);
            res.haveBuyCount = had;
            int price = row.Price * req.itemNum;
            if (had + req.itemNum > res.limitCount)
                res.errorCode = RoleState.NotEnoughItems;
            else if (row.Currency_Type != Money && row.Currency_Type != Diamond)
                res.errorCode = NoSuchGoods;
            else if (!RoleState.Spend(r, row.Currency_Type == Money ? price : 0, row.Currency_Type == Diamond ? price : 0))
                res.errorCode = row.Currency_Type == Money ? RoleState.NotEnoughMoney : RoleState.NotEnoughDiamonds;
            else
            {
                res.errorCode = Codec.Success;
                res.haveBuyCount = bought.Of(account.Id)[row.Goods_ID] = had + req.itemNum;
                int amount = Tables.Item(row.Item_ID).Param_Extend * req.itemNum;
                if (req.shopId == CoinShop)
                    lock (r) r.Money += amount;
                else if (req.shopId == EnergyShop)
                    lock (r) r.Energy += amount;
                else
                {
                    res.isFirstGet = RoleState.Count(r, row.Item_ID) == 0;
                    RoleState.PushItems(c, new[] { RoleState.Give(r, row.Item_ID, req.itemNum) });
                }
                RoleState.PushRole(c, account);
            }
            return res;
        }

        IEnumerable<Shop_Goods> Goods(Account account, int shopId)
        {
            foreach (g_shop_item row in Tables.Rows<g_shop_item>().Where(g => g.Group_ID == shopId))
            {
                int had;
                bought.Of(account.Id).TryGetValue(row.Goods_ID, out had);
                yield return new Shop_Goods
                {
                    goodsId = row.Goods_ID, itemId = row.Item_ID, currencyType = row.Currency_Type, price = row.Price,
                    currencyTypeTwo = row.Currency_Type_Two, priceTwo = row.Price_Two, priceDiscount = row.Price_Discount, discount = row.Discount,
                    isNew = row.Is_New == 1, limitCount = Limit(row), haveBuyCount = had, goodRegId = string.Empty,
                };
            }
        }

        static int Limit(g_shop_item row)
        {
            return row.Limit_Count > 0 ? row.Limit_Count : row.Max_Count;
        }

        static string Name(int shopId)
        {
            return (91600000 + shopId).ToString();
        }

        /// <summary>The next midnight (UTC), in milliseconds since 1970.</summary>
        static long NextDay()
        {
            return new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeMilliseconds();
        }
    }
}
