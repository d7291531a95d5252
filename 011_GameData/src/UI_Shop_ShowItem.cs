/*
 * Fills a shop detail panel for one goods record and handles buying it. Init looks up the item's
 * table entry by id and calls Reset to hide the optional widgets. It then branches on item type to
 * set the type icon, type label, stat rows or description, using getItemName and setCommonAttr for
 * clothes, decorations and compose items. After that it sets the shared icon, price and currency
 * icon, rebuilds the dream list and sets the buy button's visibility. BuyBtnClick reads the Data
 * and itemInfo that Init stored, so Init must run first; it checks the purchase limit and balance,
 * then routes the purchase through Root.BuyItem.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class UI_Shop_ShowItem : MonoBehaviour
{
    public UI_Shop Root;
    public Image Icon;
    public UIText ItemTypeName;//道具类型名字
    public UIText ClothsTips;
    public Image Level;
    public Image ItemType;
    public UIText ItemName;
    public UIText ComposeName;
    public UIText StudyProgress;
    public GridLayoutGroup CommonAttr;
    public UIText CharmAttr;
    public UIText KnowledgeAttr;
    public UIText IntimacyAttr;
    public UIText PhaseAttr;
    public UIText PriceNum;
    public Image MoneyIcon;
    public GameObject StudyInfo;
    public Image RewardAttrIcon;
    public UIText RewardAttrNum;
    public UIText RewardNum;
    public UIText CommonTips;
    public GameObject DreamObj;
    public Transform DreamTrans;
    public Image GirlIcon;
    public GameObject BuyBtn;
    /// <summary>
    /// Replaced in Awake by the player's warship data list, and scanned in Init to find the girl a
    /// lingerie item is bound to.
    /// </summary>
    Dictionary<long, GirlData> dicGirlDataList = new Dictionary<long, GirlData>();
    /// <summary>
    /// Data, itemInfo and mBuyPrefab are written by Init and read later by BuyBtnClick and its
    /// dialog callbacks.
    /// </summary>
    rennotia.Shop_Goods Data;
    g_item itemInfo;
    UI_Shop_Perfab mBuyPrefab;

    /// <summary>
    /// Each row holds the small type as a string, an icon name and a localization key. getItemName
    /// matches a decoration's Item_Type_Small against the first column; Init uses column 1 for the
    /// icon and column 2 for the label. For example, small type 24 selects the row
    /// {"24","ICESCREAM","12066"}.
    /// </summary>
    string[][] ItemTypeArray = new string[][]{new string[]{ "0", string.Empty, "12006" },
                                            new string[]{ "21","WINE","12063" },new string[]{ "22","TEA","12064" },new string[]{ "23","FRUIT","12065" },
                                            new string[]{ "24","ICESCREAM","12066" },new string[]{ "25","FOOD","12067" },new string[]{ "26","DOLL","12068" },
                                            new string[]{ "27","COSMETIC","12069" },new string[]{ "28","JEWELLERY","12070" },new string[]{ "29","SPORTS","12071" },
                                            new string[]{ "30","ARTISTIC","12072" },new string[]{ "31","DIGITAL","12073" },new string[]{ "32","LUXURY","12074" },
                                            new string[]{ "33","FURNISHING","12075" },new string[]{ "34","PETS","12076" },new string[]{ "35","PLANTS","12077" }};

    /// <summary>
    /// Each row holds an icon name and a localization key. getItemName indexes this array with the
    /// outer index of GameEnumManager.ClothTypeNum, so its rows must follow that array's order and
    /// be at least as many.
    /// </summary>
    string[][] ClothsTypeName = new string[][]{ new string[]{ "ButtonCapDown","12053" }, new string[]{ "ButtonClothesDown","12054" }, new string[]{ "ButtonSuitDown","12061" },
                                                new string[]{ "ButtonTrousersDown","12060" }, new string[]{ "ButtonSkirtDown","12062" }, new string[]{ "ButtonSocksDown","12058" },
                                                new string[]{ "ButtonShoesDown","12056" },new string[]{ "ButtonnderwearDown","12057" },new string[]{ "ButtonGloveDown","12055" },
                                                new string[]{ "ButtonSwimsuitDown","4041" },new string[]{ "Buttonnyanjing","12112" } };

    void Awake()
    {
        // Awake runs before Init, so the lingerie lookup sees this list rather than the empty
        // dictionary from the field initializer.
        dicGirlDataList = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
    }

    /// <summary>
    /// For clothes, returns the ClothsTypeName row whose position matches the ClothTypeNum group
    /// that contains the small type; the first match wins. For decorations, returns the
    /// ItemTypeArray row whose first column equals the small type as text. Any other type, or no
    /// match, gives null.
    /// </summary>
    string[] getItemName(int itemType, int itemSmallType)
    {
        if(itemType == (int)ItemTypeEnum.Cloth)
        {
            for(int i = 0; i < GameEnumManager.ClothTypeNum.Length; i++)
            {
                for(int j = 0; j < GameEnumManager.ClothTypeNum[i].Length; j++)
                {
                    if(GameEnumManager.ClothTypeNum[i][j] == (int)itemSmallType)
                    {
                        return ClothsTypeName[i];
                    }
                }
            }
        }
        else if(itemType == (int)ItemTypeEnum.Decoration)
        {
            for(int i = 0; i < ItemTypeArray.Length; i++)
            {
                if(ItemTypeArray[i][0].Equals(itemSmallType.ToString()))
                {
                    return ItemTypeArray[i];
                }
            }
        }
        // On null, Init returns at once, so the icon, name, price, dream list and buy button keep
        // whatever an earlier Init set.
        return null;
    }

    /// <summary>
    /// For clothes and decorations, shows one labelled row for each stat greater than zero and then
    /// turns on the CommonAttr grid. Zero or negative stats stay hidden only because Reset hid them
    /// first. For other item types, a non-empty Item_Des goes into CommonTips. Compose items call
    /// this with the produced item rather than the blueprint.
    /// </summary>
    void setCommonAttr(g_item gItemInfo)
    {
        if ((gItemInfo.Item_Type == (int)ItemTypeEnum.Cloth || gItemInfo.Item_Type == (int)ItemTypeEnum.Decoration))
        {
            if (gItemInfo.Girl_Charm > 0)
            {
                CharmAttr.gameObject.SetActive(true);
                // Example: Girl_Charm 5 gives the 12014 label text followed by " + 5".
                CharmAttr.text = Localization.findLocText("12014") + " + " + gItemInfo.Girl_Charm.ToString();
            }
            if (gItemInfo.Girl_Knowledge > 0)
            {
                KnowledgeAttr.gameObject.SetActive(true);
                KnowledgeAttr.text = Localization.findLocText("12015") + " + " + gItemInfo.Girl_Knowledge.ToString();
            }
            if (gItemInfo.Girl_Intimacy > 0)
            {
                IntimacyAttr.gameObject.SetActive(true);
                IntimacyAttr.text = Localization.findLocText("4036") + " + " + gItemInfo.Girl_Intimacy.ToString();
            }
            // The phase row is only for clothes; Item_Nature's number is itself passed to
            // findLocText as the key.
            if (gItemInfo.Item_Type == (int)ItemTypeEnum.Cloth && gItemInfo.Item_Nature > 0)
            {
                PhaseAttr.gameObject.SetActive(true);
                PhaseAttr.text = Localization.findLocText("7016") + "  " + Localization.findLocText(gItemInfo.Item_Nature.ToString());
            }
            // The grid is switched on even when none of its rows were activated above.
            CommonAttr.gameObject.SetActive(true);
        }
        else if(gItemInfo.Item_Des != string.Empty)
        {
            CommonTips.gameObject.SetActive(true);
            CommonTips.text = gItemInfo.Item_Des;
        }
    }

    /// <summary>
    /// Returns the reused panel to its defaults, and Init calls it first. It restores the
    /// CommonAttr position (185, -60) and spacing (0, 10), which the decoration and compose
    /// branches change. Unity also invokes a method with this name in the editor when the component
    /// is added or reset.
    /// </summary>
    void Reset()
    {
        ItemTypeName.gameObject.SetActive(true);
        ClothsTips.gameObject.SetActive(false);
        ItemType.gameObject.SetActive(true);

        ComposeName.gameObject.SetActive(false);
        StudyProgress.gameObject.SetActive(false);

        CommonAttr.gameObject.SetActive(false);
        CommonAttr.transform.localPosition = new Vector3(185, -60, 0);
        CommonAttr.spacing = new Vector2(0, 10);
        CharmAttr.gameObject.SetActive(false);
        KnowledgeAttr.gameObject.SetActive(false);
        IntimacyAttr.gameObject.SetActive(false);
        PhaseAttr.gameObject.SetActive(false);

        StudyInfo.SetActive(false);
        RewardAttrIcon.gameObject.SetActive(false);
        RewardNum.gameObject.SetActive(false);
        CommonTips.gameObject.SetActive(false);
    }

    /// <summary>
    /// Expects data.itemId to exist in GameMgr.inst.g_item_k. Most branches only touch the type
    /// header and the text or attribute area; the shared footer after the branches fills the icon,
    /// price, dreams and buy button.
    /// </summary>
    public void Init(rennotia.Shop_Goods data, UI_Shop_Perfab buyPrefab)
    {
        Reset();
        Data = data;
        mBuyPrefab = buyPrefab;
        itemInfo = GameMgr.inst.g_item_k[Data.itemId];
        if (itemInfo.Item_Type == (int)ItemTypeEnum.Cloth)
        {
            // Clothes: column 0 of the returned row names the type icon, and column 1 is localized
            // and appended to the 4044 label with " - ".
            string[] strTypeName = getItemName(itemInfo.Item_Type, itemInfo.Item_Type_Small);
            if (strTypeName == null)
                return;

            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon(strTypeName[0]);
            ItemTypeName.text = Localization.findLocText("4044") + " - " + Localization.findLocText(strTypeName[1]);
            // Bound lingerie shows the generic 4042 tip first. If an active girl's LogicID equals
            // Bind_Girl, 4043 is formatted with her name; the loop does not break, so the last
            // match wins.
            if (itemInfo.Item_Type_Small == (int)ClothesTypeEnum.Lingerie && itemInfo.Bind_Girl > 0)
            {
                ClothsTips.gameObject.SetActive(true);
                ClothsTips.text = Localization.findLocText("4042");
                foreach (var info in dicGirlDataList)
                {
                    if (info.Value != null && info.Value.BasicData.GirlStatus && info.Value.BasicData.LogicID == itemInfo.Bind_Girl)
                    {
                        ClothsTips.text = string.Format(Localization.findLocText("4043"), info.Value.BasicData.Name);
                    }
                }
            }
            setCommonAttr(itemInfo);
        }
        else if (itemInfo.Item_Type == (int)ItemTypeEnum.Decoration)
        {
            // Decorations read the ItemTypeArray row: column 1 is the icon name and column 2 is
            // the label key.
            string[] strTypeName = getItemName(itemInfo.Item_Type, itemInfo.Item_Type_Small);
            if (strTypeName == null)
                return;

            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon(strTypeName[1]);
            ItemTypeName.text = Localization.findLocText("4045") + " - " + Localization.findLocText(strTypeName[2]);
            setCommonAttr(itemInfo);
            // Set after setCommonAttr, overriding Reset's spacing of 10 so decoration rows sit 30
            // apart.
            CommonAttr.spacing = new Vector2(0, 30);
        }
        else if (itemInfo.Item_Type == (int)ItemTypeEnum.Accoutrement)
        {
            // Accessories get a fixed type icon and label, plus the description when one is set.
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonshoucangpin_2");
            ItemTypeName.text = Localization.findLocText("4052");
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }
        else if (itemInfo.Item_Type == (int)ItemTypeEnum.Consumable)
        {
            // Consumables follow the same pattern with their own icon and label key.
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonxiaohaopin_2");
            ItemTypeName.text = Localization.findLocText("4047");
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }
        else if (itemInfo.Item_Type == (int)ItemTypeEnum.Course)
        {
            // Course items hide the type header and take their icon, level and name from the
            // g_subject entry keyed by Param_Extend. The shared icon block after the branches
            // skips Course so these values are not overwritten.
            ItemType.gameObject.SetActive(false);
            ItemTypeName.gameObject.SetActive(false);
            g_subject gSubject = GameMgr.inst.g_subject_k[itemInfo.Param_Extend];
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(gSubject.Subject_Icon);
            Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(gSubject.Subject_Level.ToString());
            ItemName.text = gSubject.Subject_Name.ToString();

            StudyProgress.text = Localization.findLocText("4050") + " + " + gSubject.Total_Score.ToString();
            StudyProgress.gameObject.SetActive(true);

            StudyInfo.SetActive(true);
            // Only the first positive gain is shown, checked in the order literature, math,
            // language, technology, sports, art. Example: LiteratureGet 0 and MathGet 3 give the
            // IconDark sprite and "+3". RewardAttrNum's text is set, but its visibility is not
            // toggled here.
            if (gSubject.LiteratureGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconLight");
                RewardAttrNum.text = "+" + gSubject.LiteratureGet.ToString();
            }
            else if (gSubject.MathGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDark");
                RewardAttrNum.text = "+" + gSubject.MathGet.ToString();
            }
            else if (gSubject.LanguageGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconWind");
                RewardAttrNum.text = "+" + gSubject.LanguageGet.ToString(); ;
            }
            else if (gSubject.TechnologyGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconFire");
                RewardAttrNum.text = "+" + gSubject.TechnologyGet.ToString(); ;
            }
            else if (gSubject.SportsGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconWater");
                RewardAttrNum.text = "+" + gSubject.SportsGet.ToString(); ;
            }
            else if (gSubject.ArtGet > 0)
            {
                RewardAttrIcon.gameObject.SetActive(true);
                RewardAttrIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconLand");
                RewardAttrNum.text = "+" + gSubject.ArtGet.ToString();
            }

            // Same first-positive rule for the HP, MP, attack, defence, speed and crit gains.
            // Example: HpGet 0 and MpGet 20 give the 9004 text, two spaces, the 10010 text, then
            // "+20".
            if (gSubject.HpGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text =Localization.findLocText("9004")
                    +"  "+Localization.findLocText("10009")+"+" + gSubject.HpGet;
            }
            else if (gSubject.MpGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text =Localization.findLocText("9004")
                    +"  "+Localization.findLocText("10010")+"+" + gSubject.MpGet;
            }
            else if (gSubject.AttackGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text =Localization.findLocText("9004")
                    +"  "+Localization.findLocText("10011")+"+" + gSubject.AttackGet;
            }
            else if (gSubject.DefenceGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text =Localization.findLocText("9004")
                    +"  "+Localization.findLocText("10012")+"+" + gSubject.DefenceGet;
            }
            else if (gSubject.SpeedGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text =Localization.findLocText("9004")
                    +"  "+Localization.findLocText("10013")+"+" + gSubject.SpeedGet;
            }
            else if (gSubject.CritGet > 0)
            {
                RewardNum.gameObject.SetActive(true);
                RewardNum.text =Localization.findLocText("9004")
                    +"  "+Localization.findLocText("10016")+"+" + gSubject.CritGet;
            }
        }
        else if(itemInfo.Item_Type ==(int) ItemTypeEnum.MoneyCoupon)//钞票类
        {
            // Money coupons hide the type header and show only the description.
            ItemType.gameObject.SetActive(false);
            ItemTypeName.gameObject.SetActive(false);
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }
        else if (itemInfo.Item_Type ==(int)ItemTypeEnum.Compose)
        {
            // Compose items show which item they produce. Produce_Info has its brackets stripped
            // and is split on commas, and the first field is parsed as the produced item's id. For
            // example, "[1001,1]" becomes ["1001","1"], giving id 1001.
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttontuzhi_2");
            ItemTypeName.text = Localization.findLocText("4048");
            string strMessage = itemInfo.Produce_Info;
            if (strMessage != null && strMessage.Length > 0)
            {
                string[] nParam = strMessage.Replace("]", string.Empty).Replace("[", string.Empty).Split(',');
                g_item gComItem = GameMgr.inst.g_item_k[StrParser.ParseDecInt(nParam[0], 0)];

                ComposeName.text = string.Format(Localization.findLocText("4049"), Localization.findLocText(gComItem.Item_Name));
                ComposeName.gameObject.SetActive(true);

                // Shows the produced item's stats, then moves the grid to (185, -65) with spacing
                // 15 for a decoration product or zero otherwise. Reset undoes both on the next
                // Init.
                setCommonAttr(gComItem);
                CommonAttr.transform.localPosition = new Vector3(185, -65, 0);
                if (gComItem.Item_Type == (int)ItemTypeEnum.Decoration)
                    CommonAttr.spacing = new Vector2(0, 15);
                else
                    CommonAttr.spacing = Vector2.zero;
            }
        }
        else if (itemInfo.Item_Type == (int)ItemTypeEnum.ComposeMaterial)
        {
            // Compose materials get a fixed icon, the 4046 label and the description.
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonhechengcailiao_2");
            ItemTypeName.text = Localization.findLocText("4046");
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }
        else if (itemInfo.Item_Type == (int)ItemTypeEnum.Pack)
        {
            // Packs get their own icon, the 4046 label key and the description.
            ItemType.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getClothTypeIcon("Buttonlibao_2");
            ItemTypeName.text = Localization.findLocText("4046");
            if (itemInfo.Item_Des != string.Empty)
            {
                CommonTips.gameObject.SetActive(true);
                CommonTips.text = itemInfo.Item_Des;
            }
        }

        // This runs for every type except Course, whose branch already set these widgets from the
        // subject table.
        if (itemInfo.Item_Type != (int)ItemTypeEnum.Course)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(itemInfo.Icon);
            Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(itemInfo.Rarity_Level.ToString());
            ItemName.text = itemInfo.Item_Name;
        }

        PriceNum.text = data.price.ToString();
        // The currency icon is chosen by currencyType. Any value not listed leaves MoneyIcon's
        // current sprite in place.
        if (data.currencyType == EnumCurrencySubType.Money.ToInt())
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
        else if (data.currencyType == EnumCurrencySubType.Diamond.ToInt())
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
        else if (data.currencyType == EnumCurrencySubType.RoleTicket.ToInt())
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
        else if (data.currencyType == EnumCurrencySubType.RoleShopTicket.ToInt())
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
        else if (data.currencyType == EnumCurrencySubType.PeachHeart.ToInt())
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin2");
        else if (data.currencyType == EnumCurrencySubType.Medal.ToInt())
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
        else if (data.currencyType == EnumCurrencySubType.CompanyContribute.ToInt())
            MoneyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");

        // Called on DreamTrans before the loop below parents new icon copies under it.
        HelpUtil.DelListInfo(DreamTrans);
        // Starts from the item's own id. A compose item replaces it with the first key of the
        // dictionary that UI_ShipBag_Synthesis.AnalysisUseOrGetItem returns for this item, and
        // that value is used for the lookup.
        int girlLogicID = itemInfo.Item_ID;
        if (itemInfo.Item_Type == (int)ItemTypeEnum.Compose)
        {
            Dictionary<int, int> dicTarget = UI_ShipBag_Synthesis.AnalysisUseOrGetItem(itemInfo.Item_ID, false);
            girlLogicID = GameDataManager.getFrist<int, int>(dicTarget, true).Key;
        }
        // Each girl returned gets a clone of the GirlIcon template with her icon. Passing false to
        // SetParent lets the clone take DreamTrans's layout instead of keeping its world position.
        // DreamObj is shown only when the list is not empty.
        var list = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetItemIsDreamToGrils(girlLogicID);
        if (list.Count > 0)
        {
            foreach (var info in list)
            {
                Image go = UnityEngine.Object.Instantiate(GirlIcon);
                go.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(info.BasicData.Icon);
                go.transform.SetParent(DreamTrans, false);
            }
            DreamObj.SetActive(true);
        }
        else
        {
            DreamObj.SetActive(false);
        }

        // Sets the buy button from the limit fields delivered with this goods record.
        UpdateBuySuccess(data.limitCount, data.haveBuyCount);
    }

    /// <summary>
    /// Hides the button when no purchases remain. Example: limit 3 with 3 bought leaves 0, so the
    /// button is hidden; with 2 bought it stays visible. It is public so callers can refresh the
    /// button after a purchase.
    /// </summary>
    public void UpdateBuySuccess(int limitCount, int haveBuyCount)
    {
        if ((limitCount - haveBuyCount) < 1)
        {
            BuyBtn.SetActive(false);
        }
        else
        {
            BuyBtn.SetActive(true);
        }
    }

    /// <summary>
    /// Checks the purchase limit again, because the button state can be older than Data. Each
    /// currency branch sets the label used in the confirm text and stops with its own error tip
    /// when the balance is below Data.price. A currency with no branch skips the balance check and
    /// leaves strType empty.
    /// </summary>
    public void BuyBtnClick()
    {
        if ((Data.limitCount - Data.haveBuyCount) < 1)
        {
            UIWindowMgr.showErrorTips("55001", true);
            return;
        }
        string str;

        string strType = string.Empty;
        if (Data.currencyType == EnumCurrencySubType.Money.ToInt())
        {
            strType = Localization.findLocText("1009");
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < Data.price)
            {
                UIWindowMgr.showErrorTips("50003", true);
                return;
            }
        }
        else if (Data.currencyType == EnumCurrencySubType.Diamond.ToInt())
        {
            strType = Localization.findLocText("1008");
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < Data.price)
            {
                UIWindowMgr.showErrorTips("50004", true);
                return;
            }
        }
        else if (Data.currencyType == EnumCurrencySubType.RoleTicket.ToInt())
        {
            strType = Localization.findLocText("13014");
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.roleCoupon < Data.price)
            {
                UIWindowMgr.showErrorTips("50016", true);
                return;
            }
        }
        else if (Data.currencyType == EnumCurrencySubType.RoleShopTicket.ToInt())
        {
            strType = Localization.findLocText("13015");
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.roleBoutiqueCoupon < Data.price)
            {
                UIWindowMgr.showErrorTips("50015", true);
                return;
            }
        }
        else if (Data.currencyType == EnumCurrencySubType.PeachHeart.ToInt())
        {
            strType = Localization.findLocText("10038");
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.peachHeart < Data.price)
            {
                UIWindowMgr.showErrorTips("50011", true);
                return;
            }
        }

        else if (Data.currencyType == EnumCurrencySubType.CompanyContribute.ToInt())
        {
            strType = Localization.findLocText("19206");
            if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.companyContribute < Data.price)
            {
                UIWindowMgr.showErrorTips("10114", true);
                return;
            }
        }

        // The 4039 format receives the price, the currency label and the localized item name; only
        // the yes/no confirm uses the result.
        string lang = itemInfo.Item_Name;
        str = string.Format(Localization.findLocText("4039"), Data.price, strType, Localization.findLocText(lang));
        // With more than one purchase left, a quantity dialog passes the chosen buyNum to
        // Root.BuyItem. With exactly one left, a yes/no box buys 1. Example: limit 5 with 3 bought
        // leaves 2, so the dialog opens; with 4 bought, the confirm box opens.
        if ((Data.limitCount - Data.haveBuyCount) > 1)
        {
            UIWindowMgr.ShowBuyDialog(Data, (int buyNum) =>
            {
                Root.BuyItem(mBuyPrefab, Data.goodsId, buyNum);
                if (Data.currencyType == EnumCurrencySubType.Diamond.ToInt())
                {
                    // Diamond purchases are also reported to TDGAOnPurchase with the goods id, a
                    // count of 1 and Data.price.
                    Globals.Instance.MGameDataManager.TDGAOnPurchase(Data.goodsId.ToString(), 1, Data.price);
                }
            }, null);
        }
        else
        {
            // BuyItem runs only when the player answers yes; a no answer does nothing.
            UIWindowMgr.showMessageBoxYN((bool ok) =>
            {
                if (ok)
                {
                    Root.BuyItem(mBuyPrefab, Data.goodsId, 1);
                    if (Data.currencyType == EnumCurrencySubType.Diamond.ToInt())
                    {
                        Globals.Instance.MGameDataManager.TDGAOnPurchase(Data.goodsId.ToString(), 1, Data.price);
                    }
                }
            }, str, string.Empty, string.Empty);
        }
    }
}
