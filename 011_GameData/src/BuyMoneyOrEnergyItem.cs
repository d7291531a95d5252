/*
 * Builds one purchase row in a shop that sells money or energy for a price, and handles buying
 * from it. Init fills the row from a Shop_Goods entry and a g_item row looked up by its item id;
 * the item's Param_Extend is the amount gained. Init ends by calling UpdateBuySuccess. Later
 * purchase results arrive through the same method, which stores the limit and bought counts that
 * OnButtonClick checks before it opens a confirmation dialog and sends the buy request.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class BuyMoneyOrEnergyItem : MonoBehaviour
{
    public UIText ingotNum;
    public UIText leaveTimes;
    public UIText moneyNum;
    public UIText energyNum;
    public Button buttonBuy;
    private int mShopId;
    private Shop_Goods ShopGoods;

    private string buyTips = string.Empty;
    
    /// <summary>
    /// The g_item_k indexer runs before either shop branch, so an itemId missing from that table
    /// stops Init there. Shop ids other than 5801 and 5901 leave both amount labels and buyTips as
    /// they were.
    /// </summary>
    public void Init(int shopId, Shop_Goods mShopGoods)
    {
        this.mShopId = shopId;
        this.ShopGoods = mShopGoods;
        gameObject.SetActive(true);

        g_item gitem = GameMgr.inst.g_item_k[mShopGoods.itemId];
        this.ingotNum.text = mShopGoods.price.ToString();

        if (shopId == 5801)//金币商店
        {
            this.moneyNum.gameObject.SetActive(true);
            this.energyNum.gameObject.SetActive(false);
            this.moneyNum.text = gitem.Param_Extend.ToString();
            buyTips = string.Format(Localization.findLocText("22113"), mShopGoods.price, gitem.Param_Extend);
        }
        else if (shopId == 5901)//体力商店
        {
            this.moneyNum.gameObject.SetActive(false);
            this.energyNum.gameObject.SetActive(true);
            this.energyNum.text = gitem.Param_Extend.ToString();
            buyTips = string.Format(Localization.findLocText("22114"), mShopGoods.price, gitem.Param_Extend);
        }

        UpdateBuySuccess(mShopGoods.limitCount, mShopGoods.haveBuyCount);
    }





    /// <summary>
    /// Writes the counts back into ShopGoods so OnButtonClick tests the latest limit. Remaining is
    /// limitCount - haveBuyCount: limit 5 with 2 bought shows "3"; 5 and 5, or any negative result,
    /// shows a red "0".
    /// </summary>
    public void UpdateBuySuccess(int limitCount, int haveBuyCount)
    {
        this.ShopGoods.limitCount = limitCount;
        this.ShopGoods.haveBuyCount = haveBuyCount;
        leaveTimes.text = limitCount - haveBuyCount > 0 ? (limitCount - haveBuyCount).ToString() : "<color=#ff0000>0</color>";
    }

    /// <summary>
    /// Nothing here changes the counts or the wealth; the row changes only when UpdateBuySuccess is
    /// called again.
    /// </summary>
    public void OnButtonClick()
    {
        //超出次数直接提示
        if (this.ShopGoods.limitCount <= this.ShopGoods.haveBuyCount)
        {
            UIWindowMgr.showErrorTips("55001");
            return;
        }

        //判断剩余的钱或者钻
        if (this.ShopGoods.currencyType == 1)
        {
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < this.ShopGoods.price)
            {
                UIWindowMgr.showErrorTips("50003");
                return;
            }
        }
        else if (this.ShopGoods.currencyType == 2)
        {
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < this.ShopGoods.price)
            {
                UIWindowMgr.showErrorTips("50004");
                return;
            }
        }

        // buyTips is the text Init formatted for this shop, or empty for other shop ids.
        UIWindowMgr.showMessageBoxYN((bool obj) =>
        {
            if (obj == true)
            {
                UIWindowMgr.showWaiting();
                // Sends the shop id, goods id, 0 and 1, and leaves the waiting indicator up; this
                // method does not take it down.
                NetSender.Instance.C2GSRequestBuyShopItems(this.mShopId, this.ShopGoods.goodsId, 0, 1);
                
                if (this.ShopGoods.currencyType == 2)
                {
                    //点金统计
                    Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(this.ShopGoods.goodsId.ToString(), 1, this.ShopGoods.price);
                }
            }

        }, buyTips);
    }
}
