/*
 * Renders one shop tile. Init stores the goods, its item row and the owning UI_Shop, then fills in
 * the icon, rarity frame, price, currency icon, price style and remaining-purchase count. Clicking
 * passes the goods and this tile to UI_Shop.OnClickItemBtn, and UI_Shop calls UpdateBuySuccess
 * again after a purchase reply.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class UI_Shop_Perfab : MonoBehaviour {

    public UIText Number;                     //价格
    public UIText BuyNumber;               //剩余数
    public Image level;                      //品阶一
    public Image Icon;                    //图片
    public GameObject DreamIcon;
    public UITextStyle textCoupon;
    public UITextStyle textSCoupon;
    public UITextStyle textIngot;
    public UITextStyle textMoney;

    public UITextStyle PeachHeratStyle;

    public Image Currency;                   //购买货币

    private Shop_Goods Data;
    private g_item Goods;
    private UI_Shop uiShop;

    public void Init(Shop_Goods data, g_item goods, UI_Shop shop) {
        Data = data;
        Goods = goods;
        uiShop = shop;

        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(goods.Icon);
        level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(goods.Rarity_Level.ToString());
        Number.text = data.price.ToString();

        // Each currency type picks its own icon and text style; CT_CLUB_MEDAL and CT_MEDAL share
        // textSCoupon, and CT_PEACHHEART and CT_ScorePoint share PeachHeratStyle. A currency type
        // not listed leaves the sprite and style as they were on the prefab.
        if (data.currencyType == (int)C2GS.CurrencyType.CT_COIN) {              //金币
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
            Number.style = textMoney;
        }else if (data.currencyType == (int)C2GS.CurrencyType.CT_DIAMOND) {      //钻石
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
            Number.style = textIngot;
        } else if (data.currencyType == (int)C2GS.CurrencyType.CT_Bind_Coupons) { //泰晤士代金卷
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
            Number.style = textCoupon;
        } else if (data.currencyType == (int)C2GS.CurrencyType.CT_CLUB_MEDAL) { // 泰晤士精品代金券
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
            Number.style = textSCoupon;
        } else if (data.currencyType == (int)C2GS.CurrencyType.CT_PEACHHEART) { // 桃心
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin2");
            Number.style = PeachHeratStyle;
        } else if (data.currencyType == (int)C2GS.CurrencyType.CT_MEDAL) { // 专属代金券
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
            Number.style = textSCoupon;
        } else if (data.currencyType == (int)C2GS.CurrencyType.CT_ScorePoint) { // 积分
            Currency.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
            Number.style = PeachHeratStyle;
        }

        // Runs last so the remaining count reflects the limit and purchase counts that came with
        // the goods.
        UpdateBuySuccess(data.limitCount, data.haveBuyCount);
    }

    //点击按钮
    public void OnButtonClick() {
        uiShop.OnClickItemBtn(Data, this);
    }

    //update购买剩余商品数量
    public void UpdateBuySuccess(int limitCount, int haveBuyCount) {
        // The new counts are written back into Data, so a later click passes the updated values to
        // the detail panel.
        Data.limitCount = limitCount;
        Data.haveBuyCount = haveBuyCount;
        // Remaining is the limit minus purchases, floored at zero: a limit of 5 with 7 bought
        // shows "0", and 5 with 2 bought shows "3".
        BuyNumber.text = limitCount - haveBuyCount > 0 ? (limitCount - haveBuyCount).ToString() : "0";
    }
}
