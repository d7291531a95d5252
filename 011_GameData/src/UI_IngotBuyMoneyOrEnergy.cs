/*
 * Fills a shop panel with one BuyMoneyOrEnergyItem per item it can show and routes purchase
 * replies to those rows. UpdateShopItem hides the recharge panel, drops goods whose itemId is not
 * in g_item_k, clears Group and itemsDic, and builds new rows keyed by goodsId. UpdateCanBuyCount
 * later finds a row by the reply's itemId and updates its remaining count. ShowUIRecharge switches
 * to the recharge panel instead.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class UI_IngotBuyMoneyOrEnergy : MonoBehaviour
{
    public GameObject IngotBuyMoneyOrEnergyObj;
    public BuyMoneyOrEnergyItem ShopPerfab;
    public Transform Group;
    public GameObject BackBtn;
    public UI_Recharge UIRecharge;//充值界面

    public class ShopInfoLst
    {
        public int RarityLevel;
        public Shop_Goods mShopGoods;
    }

    private Dictionary<int, BuyMoneyOrEnergyItem> itemsDic = new Dictionary<int, BuyMoneyOrEnergyItem>();

    int SortByName(ShopInfoLst a, ShopInfoLst b)//转换
    {
        return string.Compare(a.RarityLevel.ToString("00"), b.RarityLevel.ToString("00"));
    }

    void Awake()
    {
        //显示UI的时候创建
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
    }

    public void ShowUIRecharge()
    {
        this.UIRecharge.gameObject.SetActive(true);
        this.IngotBuyMoneyOrEnergyObj.SetActive(false);
        this.UIRecharge.ShowRechargeInfo();//显示界面信息
    }

    public void UpdateShopItem(int shopId, long refreshTime, int refreshMoney, List<Shop_Goods> goodsLst)
    {
        this.UIRecharge.gameObject.SetActive(false);
        this.IngotBuyMoneyOrEnergyObj.SetActive(true);

        List<ShopInfoLst> lst = new List<ShopInfoLst>();
        foreach (Shop_Goods mShopGoods in goodsLst)
        {
            int itemId = mShopGoods.itemId;
            if (!GameMgr.inst.g_item_k.ContainsKey(itemId)) continue;
            g_item gitem = GameMgr.inst.g_item_k[itemId];

            ShopInfoLst mShopInfoLst = new ShopInfoLst();
            mShopInfoLst.mShopGoods = mShopGoods;
            lst.Add(mShopInfoLst);
        }

        // Clearing both the rows and the dictionary here keeps itemsDic matched to the rows now in
        // Group.
        HelpUtil.DelListInfo(Group);
        this.itemsDic.Clear();
        foreach (ShopInfoLst item in lst)
        {
            Shop_Goods mShopGoods = item.mShopGoods;
            int itemId = mShopGoods.itemId;
            if (!GameMgr.inst.g_item_k.ContainsKey(itemId)) continue;
            g_item gitem = GameMgr.inst.g_item_k[itemId];

            BuyMoneyOrEnergyItem mgtb = Instantiate(ShopPerfab);
            mgtb.transform.SetParent(Group, false);
            mgtb.Init(shopId, item.mShopGoods);
            // Dictionary.Add throws ArgumentException if two goods share a goodsId.
            itemsDic.Add(item.mShopGoods.goodsId, mgtb);
        }
    }

    /// <summary>
    /// The reply's itemId is used as the goodsId key. An id that is not in the dictionary throws
    /// KeyNotFoundException.
    /// </summary>
    public void UpdateCanBuyCount(GS2C_Shop_Buy_Res res)
    {
        itemsDic[res.itemId].UpdateBuySuccess(res.limitCount, res.haveBuyCount);
    }

    /// <summary>
    /// 退出
    /// </summary>
    public void OnExitClick()
    {
        UIWindowMgr.close(this);
    }


}
