/*
 * One recharge commodity of the pay shop (a diamond pack, a month card, a month VIP or a gift
 * package) as the server lists it, plus the order id once the player has ordered it.
 */
using rennotia;

public class CommodityData
{
    public class CommodityBasicData
    {
        /// <summary>Goods id of the pay shop, as an order names it.</summary>
        public long LogicID;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public string Icon = string.Empty;
    }

    /// <summary>Goods id of the pay shop.</summary>
    public long ItemID;
    public CommodityType comType;
    public CommodityBasicData BasicData = new CommodityBasicData();
    /// <summary>Currency the price is in, as shown (e.g. "¥").</summary>
    public string currencyType = string.Empty;
    /// <summary>Price, as text.</summary>
    public string currencyNum = string.Empty;
    /// <summary>Extra text of the goods (e.g. which recharge this is).</summary>
    public string goodsInfo = string.Empty;
    /// <summary>What the purchase gives: "type,id,count" entries joined by '|'.</summary>
    public string virtualCurrency = string.Empty;
    /// <summary>What the first purchase gives on top, in the same form.</summary>
    public string virtualCurrencyReward = string.Empty;
    public bool isFirstDouble;
    public bool isTimeLimit;
    /// <summary>Hours the offer lasts when it is time-limited.</summary>
    public int TimeLimit;
    /// <summary>Order id the server gave when the player ordered it.</summary>
    public string orderId = string.Empty;

    public void UpdateFromServerData(GS2C_Pay_Get_Goods_Res.PayGoodInfo info)
    {
        ItemID = info.id;
        BasicData.LogicID = info.id;
        comType = (CommodityType)info.payPoint;
        BasicData.Name = info.name;
        BasicData.Description = info.summary;
        BasicData.Icon = info.icon;
        currencyType = info.currencyType;
        currencyNum = info.currencyNum;
        goodsInfo = info.goodsInfo;
        virtualCurrency = info.virtualCurrency;
        virtualCurrencyReward = info.virtualCurrencyReward;
        isFirstDouble = info.isFirstDouble;
        isTimeLimit = info.isTimeLimit;
        TimeLimit = info.TimeLimit;
    }
}
