// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: what the server pushes of
// the pay shop once the game data is loaded (the client never asks for it): the catalogue of
// real-money goods (a diamond pack, the month VIP, the month card, a gift pack). The role's cards
// and orders are Welfare's.
using rennotia;

namespace GameServerStandIn
{
    public static class PayShop
    {
        /// <summary>CommodityType of the client: 0 recharge, 1 month VIP, 2 month card; a card's type is 1 or 2 likewise.
        /// The gift pack's payPoint (Preferential_Package_Res.packagePayPoint names it).</summary>
        public const int GiftPack = 3, GiftPackId = 4;

        static readonly GS2C_Pay_Get_Goods_Res.PayGoodInfo[] Goods =
        {
            Good(1, 0, "60 diamonds", "6", "2,2,60"),
            Good(2, 1, "Month VIP", "30", string.Empty),
            Good(3, 2, "Month card", "25", string.Empty),
            Good(GiftPackId, GiftPack, "Starter pack", "12", "2,2,100|901,13001,2"),
        };

        public static void Push(Connection c)
        {
            var goods = new GS2C_Pay_Get_Goods_Res { errorCode = Codec.Success };
            goods.goods.AddRange(Goods);
            c.Send((int)PacketOpcode.PAY_GET_GOODS_REQ, goods);
        }

        public static GS2C_Pay_Get_Goods_Res.PayGoodInfo Find(long id)
        {
            foreach (GS2C_Pay_Get_Goods_Res.PayGoodInfo good in Goods)
                if (good.id == id)
                    return good;
            return null;
        }

        /// <summary>The store's product id of a good, which the order hands to the SDK.</summary>
        public static string PaymentCode(long id)
        {
            return "goods_" + id;
        }

        static GS2C_Pay_Get_Goods_Res.PayGoodInfo Good(long id, int payPoint, string name, string price, string virtualCurrency)
        {
            return new GS2C_Pay_Get_Goods_Res.PayGoodInfo
            {
                id = id, payPoint = payPoint, name = name, summary = name, currencyType = "¥", currencyNum = price,
                goodsInfo = string.Empty, virtualCurrency = virtualCurrency, virtualCurrencyReward = string.Empty,
                commodityStr = string.Empty, icon = string.Empty,
            };
        }
    }
}
