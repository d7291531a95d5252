// Stand-in for the game's login server and game server, which are not rebuilt here: a plain local
// server for running the client. Not the real servers' code. This file: what the server pushes of
// the pay shop once the game data is loaded (the client never asks for it): the catalogue of
// real-money goods (a diamond pack, the month VIP, the month card) and the role's cards, none owned.
// Nothing is ever paid here: an order is only placed, and the billing stand-in cancels it.
using rennotia;

namespace GameServerStandIn
{
    public static class PayShop
    {
        /// <summary>CommodityType of the client: 0 recharge, 1 month VIP, 2 month card; a card's type is 1 or 2 likewise.</summary>
        public static void Push(Connection c)
        {
            var goods = new GS2C_Pay_Get_Goods_Res { errorCode = Codec.Success };
            goods.goods.Add(Good(1, 0, "60 diamonds", "6", "2,2,60"));
            goods.goods.Add(Good(2, 1, "Month VIP", "30", string.Empty));
            goods.goods.Add(Good(3, 2, "Month card", "25", string.Empty));
            c.Send((int)PacketOpcode.PAY_GET_GOODS_REQ, goods);

            var cards = new GS2C_Vip_Get_Player_Res { errorCode = Codec.Success };
            cards.monthCards.Add(new GS2C_Vip_Get_Player_Res.MonthCard { type = 1 });
            cards.monthCards.Add(new GS2C_Vip_Get_Player_Res.MonthCard { type = 2 });
            c.Send((int)PacketOpcode.VIP_GET_PLAYER_INFO_REQ, cards);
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
