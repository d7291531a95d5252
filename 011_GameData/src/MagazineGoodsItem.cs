/*
 * Fills one magazine shop entry from server goods info joined with GameMgr's shop-item and item
 * tables, and handles its view and buy buttons. Init stores the goods info and fills the icon,
 * rarity, price, bonus, name, stock, circulation and company fields. UpdateItem and both click
 * handlers reuse that stored info, so Init must run first. Buying checks money against the shop
 * price, asks for confirmation, then sends the request.
 */
using UnityEngine;
using UnityEngine.UI;

public class MagazineGoodsItem : MonoBehaviour 
{
    public Image Icon;                  //女神头像
    public Image LevelIcon;             //稀有度等级图片
    public UIText GirlName;             //女神名字
    public UIText PriceNum;             //购买费用
    public UIText CharmNum;             //魅力加成
    public UIText KnowledgeNum;         //知识加成
    public UIText IntimacyNum;          //亲密度加成
    public UIText StockNum;             //剩余库存
    public UIText RoleName;             //男神名字
    public UIText CirculationNum;       //已兑换数量
    public UIText Company;              //公司

    public Button SeeBtn;
    public Button BuyBtn;

    public SpriteDatabase IconData;
    public SpriteDatabase LevelData;
    /// <summary>
    /// Kept from Init so that later purchase results and button clicks know which goods this row
    /// shows.
    /// </summary>
    private rennotia.GS2C_Magazine_Shop_Res.GoodsInfo goodsInfo;

    public void Init(rennotia.GS2C_Magazine_Shop_Res.GoodsInfo v)
    {
        goodsInfo = v;
        // goodsInfo is already stored before this check, so a missing table entry leaves the
        // display blank while the buttons still see the goods.
        if (!GameMgr.inst.g_shop_item_k.ContainsKey(v.goodsId))
        {
            return;
        }
        g_shop_item g_shop = GameMgr.inst.g_shop_item_k[v.goodsId];
        g_item g_items = GameMgr.inst.g_item_k[g_shop.Item_ID];

        Icon.sprite = IconData.find(g_items.Icon);
        LevelIcon.sprite = LevelData.find("Level" + g_items.Rarity_Level);
        PriceNum.text = g_shop.Price.ToString();

        // Only one of charm or knowledge is shown, by hiding the other's parent object; a charm of
        // 0 shows the knowledge bonus instead.
        if (g_items.Girl_Charm > 0)
        {
            KnowledgeNum.transform.parent.gameObject.SetActive(false);
            CharmNum.text = "+ " + g_items.Girl_Charm;
        }
        else
        {
            CharmNum.transform.parent.gameObject.SetActive(false);
            KnowledgeNum.text = "+ " + g_items.Girl_Knowledge;
        }

        IntimacyNum.text = "+ " + g_items.Girl_Intimacy;
        RoleName.text = Localization.findLocText("19219") + "  " + v.modelInfo.roleName;
        GirlName.text = v.modelInfo.girlName;
        // The shown stock is the table limit minus the server's stockNum, so a limit of 10 and a
        // stockNum of 3 shows 7.
        StockNum.text = (g_shop.Limit_Count - v.stockNum).ToString();
        CirculationNum.text = v.circulation.ToString();

        // A null or empty company name falls back to a localized default text.
        if (v.companyName != null && v.companyName != string.Empty)
        {
            Company.text = v.companyName;
        }
        else
        {
            Company.text = Localization.findLocText("26004");
        }
    }

    public void UpdateItem(rennotia.GS2C_Magazine_Shop_Buy_Res res)
    {
        // Refreshes only the circulation and stock fields from a purchase response, using the same
        // limit-minus-stockNum rule as Init.
        CirculationNum.text = res.circulation.ToString();
        g_shop_item g_shop = GameMgr.inst.g_shop_item_k[goodsInfo.goodsId];
        StockNum.text = (g_shop.Limit_Count - res.stockNum).ToString();
    }

    public void OnClickSeeBtn()
    {
        if (goodsInfo != null)
        {
            UIWindowMgr.open<UI_Magazine>((UI_Magazine obj) =>
            {
                obj.ShowMagazineInfo(goodsInfo.modelInfo);
                obj.BackBtn.onClick.AddListener(() =>
                {
                    obj.OnClose();
                });
            }, null); 
        }
    }

    public void OnClickBuyBtn()
    {
        if (!GameMgr.inst.g_shop_item_k.ContainsKey(goodsInfo.goodsId))
        {
            return;
        }
        g_shop_item g_shop = GameMgr.inst.g_shop_item_k[goodsInfo.goodsId];
        g_item g_items = GameMgr.inst.g_item_k[g_shop.Item_ID];

        // With too little money an error tip is shown and no confirmation or request follows.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < g_shop.Price)
        {
            UIWindowMgr.showErrorTips("50003", true);
            return;
        }
        string name = g_items.Item_Name;
        string messageBox = string.Format(Localization.findLocText("4039"), g_shop.Price,Localization.findLocText("1009"),Localization.findLocText(name));
        UIWindowMgr.showMessageBoxYN((bool ok) =>
        {
            if (ok)
            {
                // The request carries only the role id and is sent only when the player confirms.
                NetSender.Instance.C2GSMagazineShopBuyReq(goodsInfo.roleId);
            }
        }, messageBox, string.Empty, string.Empty);
    }
}
