/*
 * Displays one shop's goods as a grid of tiles and handles browsing, refreshing and buying. A shop
 * request goes out through NetSender; UpdateShopItem then takes the goods, rebuilds the grid
 * sorted by rarity and selects the first tile into ShowPanel. BuyItem remembers the clicked tile
 * so UpdateSuccessBuyItem can update both it and ShowPanel when the purchase reply arrives.
 * SetButtonState records which restricted shops are open, and OnClickShopBtn checks those flags
 * before switching shops.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using System;
using UnityEngine.UI;

public class UI_Shop : MonoBehaviour {

    public Action CloseAction;
    public UI_Shop_Perfab ShopPerfab;                  //UI_Shop_perfab预设体
    public Transform Group;
    int mShopID;
    public TimeRefresh Timer;
    public UI_Shop_ShowItem ShowPanel;
    public GameObject FunctionBtn;
    public GameObject HomeBtn;
    public GameObject BackBtn;
    public GameObject FunctionBtn2;
    public UIText shopName;

    /// <summary>
    /// Refresh cost from the latest UpdateShopItem; it is shown in the refresh confirmation and
    /// checked against the diamond balance.
    /// </summary>
    int mRefreshMoney = 0; 
    /// <summary>
    /// Tile of the pending purchase, kept between BuyItem and UpdateSuccessBuyItem.
    /// </summary>
    UI_Shop_Perfab MCurrentBuyItem;

    /// <summary>
    /// Makes repeated UpdateShopItem calls create the wealth bar only once.
    /// </summary>
    bool isInstance = false;
    public GameObject prefab;
    private WealthGroup w_ = null;

    public class ShopInfoLst {
        public int RarityLevel;
        public Shop_Goods mShopGoods;
    }

    bool openJinJi_ = false;
    bool openXieZhen_ = false;
    bool openCompany_ = false;

    public Image jinJiImage;
    public Image taoXinImage;
    public Image companyImage;

    private List<int> allDreamItem = new List<int>();

    /// <summary>
    /// Compares rarity as two-digit strings, which orders values 0 to 99 numerically: 5 becomes
    /// "05" and sorts before "12", where an unpadded "5" would sort after it.
    /// </summary>
    private int SortByName(ShopInfoLst a, ShopInfoLst b) {
        return string.Compare(a.RarityLevel.ToString("00"), b.RarityLevel.ToString("00"));
    }

    void Awake() {
        allDreamItem = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGrilsDream();
    }

    /// <summary>
    /// Only the four listed shop IDs show FunctionBtn.
    /// </summary>
    void OnReset(int Shopid) { //初始化相关属性
        gameObject.SetActive(true);
        mShopID = Shopid;

        if (mShopID == 5101 || mShopID == 5102 
                || mShopID == 5103 || mShopID == 5401) {
            FunctionBtn.SetActive(true);
        } else {
            FunctionBtn.SetActive(false);
        }
    }

    //更新商品信息
    public void UpdateShopItem(int shopId, long refreshTime, int refreshMoney,
                               List<Shop_Goods> goodsLst, string shopNameId) {
        // Runs each time a shop's contents are delivered and replaces the whole grid, so no tiles
        // from a previous shop remain.
        if(shopName != null) {
            shopName.text = Localization.findLocText(shopNameId);
        }       
        if (!isInstance) {
            isInstance = true;
            w_ = Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }

        if(w_ != null) {
            w_.ShowResouce(shopId);
        }

        mShopID = shopId;
        Timer.setRefreshTime(refreshTime);
        mRefreshMoney = refreshMoney;
        OnReset(mShopID);

        //排序
        List<ShopInfoLst> listLst = new List<ShopInfoLst>();
        // Goods whose item ID is missing from the item table are dropped before sorting, so they
        // get no tile and do not count toward the padding.
        foreach (Shop_Goods data in goodsLst) {
            int itemId = data.itemId;
			if(!GameMgr.inst.g_item_k.ContainsKey(itemId)) continue;
            g_item goods = GameMgr.inst.g_item_k[itemId];

            ShopInfoLst lst = new ShopInfoLst();
            lst.RarityLevel = goods.Rarity_Level;
            lst.mShopGoods = data;
            listLst.Add(lst);
        }
        // List.Sort is not stable, so goods of equal rarity may not keep the order they arrived
        // in.
        listLst.Sort(SortByName);

        bool isFrist = true;
        HelpUtil.DelListInfo(Group);
        foreach (ShopInfoLst data in listLst) {
            Shop_Goods itemInfo = data.mShopGoods;
            int itemId = itemInfo.itemId;
			if(!GameMgr.inst.g_item_k.ContainsKey(itemId)) continue;
            g_item goods = GameMgr.inst.g_item_k[itemId];

            UI_Shop_Perfab perfab = Instantiate(ShopPerfab);
            perfab.transform.SetParent(Group, false);
            perfab.Init(itemInfo, goods, this);

            //插入少女梦想标识
            if(goods.Item_Type == (short)GlobalDef.ItemType.IT_PACKSUB) {
                Dictionary<int, int> useItems = UI_ShipBag_Synthesis.AnalysisUseOrGetItem(itemId);
                KeyValuePair<int, int> returnItem = GameDataManager.getFrist<int, int>(useItems, true);

                perfab.DreamIcon.SetActive(allDreamItem.Contains(returnItem.Key));
            } else {
                perfab.DreamIcon.SetActive(allDreamItem.Contains(itemId));
            }

            // The first tile after sorting is shown in ShowPanel and its toggle switched on, so
            // the panel has content whenever the shop has goods.
            if(isFrist) {
                OnClickItemBtn(itemInfo, perfab);
                perfab.gameObject.transform.GetComponentInChildren<Toggle>().isOn = true;
                isFrist = false;
            }
        }

        int addNum = 0;
        //保证一页16个，每行4个
        if(listLst.Count < 16) {
            addNum = 16 - listLst.Count;
        } else {
            addNum = (4 - listLst.Count % 4) % 4;
        }

        if(addNum > 0) {
            for (int i = 0; i < addNum; i ++) {
                UI_Shop_Perfab perfab = Instantiate(ShopPerfab);
                perfab.transform.SetParent(Group, false);
                // Blank tiles get no Init call; they only hide their ShopInfo child.
                perfab.transform.Find("ShopInfo").gameObject.SetActive(false);
            }
        }
    }

    //展示商品详细信息
    public void OnClickItemBtn(Shop_Goods data, UI_Shop_Perfab item) {
        ShowPanel.Init(data, item);
    }

    //刷新商品
    public void OnClickRefreshBtn() {
        // The cost shown in the prompt is mRefreshMoney as of the last UpdateShopItem.
        string content = string.Format(Localization.findLocText("8016"), mRefreshMoney);
        UIWindowMgr.showMessageBoxYN((ok) => {
            if (ok) { 
                // The diamond check happens only after the player confirms; with too few diamonds
                // an error tip is shown and no request is sent.
                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < mRefreshMoney) {
                    UIWindowMgr.showErrorTips("50004", true);
                    return;
                }

                NetSender.Instance.C2GSRequestRefreshShopItems(mShopID);

                // The refresh is reported through TDGAOnPurchase, with the shop ID in the item
                // name, right after the request is sent and without waiting for a server reply.
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase("RefreshShop_" + mShopID, 1, mRefreshMoney);
            }
        }, content, string.Empty, string.Empty);
    }

    //购买道具
    public void BuyItem(UI_Shop_Perfab buyPrefab, int goodsId, int buyNum = 1) {
        // MCurrentBuyItem holds only the latest tile, so UpdateSuccessBuyItem updates whichever
        // tile was set last.
        MCurrentBuyItem = buyPrefab;
        UIWindowMgr.showWaiting();
        NetSender.Instance.C2GSRequestBuyShopItems(mShopID, goodsId, 0, buyNum);
    }

    //得到返回 刷新剩余数量
    public void UpdateSuccessBuyItem(GS2C_Shop_Buy_Res res) {
        // The detail panel and the remembered tile both take the server's limit and bought counts,
        // so their remaining numbers match.
        ShowPanel.UpdateBuySuccess(res.limitCount, res.haveBuyCount);

        if (MCurrentBuyItem != null) {
            MCurrentBuyItem.UpdateBuySuccess(res.limitCount, res.haveBuyCount);
        }
    }

    /// <summary>
    /// Greys the entry images of closed shops; OnClickShopBtn reads the stored flags later.
    /// </summary>
    public void SetButtonState(bool openJinJi, bool openXieZhen, bool openCompany) {
        openJinJi_ = openJinJi;
        openXieZhen_ = openXieZhen;
        openCompany_ = openCompany;

        UITools.SetImageGreyYN(jinJiImage, !openJinJi);
        UITools.SetImageGreyYN(taoXinImage, !openXieZhen);
        UITools.SetImageGreyYN(companyImage, !openCompany);
    }

    /// <summary>
    /// Three shop IDs are gated by the flags from SetButtonState and show a tip instead of a
    /// request while closed; any other ID goes straight to the server request.
    /// </summary>
    public void OnClickShopBtn (int shopId) {
        if(shopId == 5107 && !openXieZhen_) {
            UIWindowMgr.showTips("26698", true);
            return;
        }

        if(shopId == 5108 && !openCompany_) {
            UIWindowMgr.showTips("26729", true);
            return;
        }

        if(shopId == 5701 && !openJinJi_) {
            UIWindowMgr.showTips("26698", true);
            return;
        }

        UIWindowMgr.showWaiting();
        NetSender.Instance.C2GSRequestShopItems(shopId);
    }

    public void OnExitClick() {
        UIWindowMgr.close (this);
    }

    /// <summary>
    /// With a CloseAction set, the callback runs first and the window closes with both extra flags
    /// false; without one, the default close is used.
    /// </summary>
    public void OnClickBackBtn() {
        if(CloseAction != null) {
            CloseAction();
            UIWindowMgr.close(this,false,false);
        }else{
            UIWindowMgr.close(this);
        }
    }

    /// <summary>
    /// Only hides the window; it does not close it through UIWindowMgr.
    /// </summary>
    public void OnBrakBtnClick () {
        gameObject.SetActive (false);
    }
}
