/*
 * Drives a paged item panel in two modes: wardrobe clothes (mode 1) or the item bag (mode 2).
 * DisplayChestMenu groups the slot data of one bag into the field dic and builds one category
 * toggle per row of ClothsTypeName or BagTypeName. Turning a category on passes its list to
 * ShowGoods, which GetStaffApplyDic sorts by rarity and splits into 15-item pages, and
 * OpenPageStaffApplyInfo draws one page with filler cells. After a sale or an opened package,
 * CheckSellItem and CheckOpenItemPackage patch dic, the category counts and the visible cells
 * without rebuilding the categories.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 衣橱面板
/// </summary>
public class UI_ShipBag_ItemPanel : MonoBehaviour
{
    /// <summary>
    /// Cells per page; GetStaffApplyDic uses it to split pages, and OpenPageStaffApplyInfo pads
    /// every page up to this many cells.
    /// </summary>
    private const int showItemCount = 15;
    /// <summary>
    /// One-based page being shown; category toggles reset it to 1 before ShowGoods, and the page
    /// buttons move it within 1 to the page count.
    /// </summary>
    private int currentApplyPage = 1;
    public UI_ShipBag_ShowItem ShowPanel;
    public ToggleGroup Group;
    public ToggleGroup TypeGroup;
    public BagTypeItem BagTypeItemPrefab;
    public BagItemPrefab MBagItemPrefab;
    public UIText NoItemTips;
    public Button PageUp;
    public Button PageNext;
    public UIText BagSpace;

    /// <summary>
    /// The category button built at index 1 of BagTypeName; ReFreshItem turns it on to jump
    /// straight to that category.
    /// </summary>
    private BagTypeItem obj_;
    /// <summary>
    /// Item id that OpenPageStaffApplyInfo selects when drawing a page; ReFreshItem sets it and
    /// nothing here clears it, so later pages holding that id select it as well.
    /// </summary>
    private int itemid_;
    //和项目美术表相关
    private string[][] BagTypeName =
    {
        new[]{"13","Buttonliwu","4045" },
        new[]{"14","Buttonshoucangpin","4052"},
        new[]{"15","Buttonxiaohaopin","4047" },
        new[]{"21","Buttonhechengcailiao","4046"},
        new[]{"24","Buttonlibao","4067"}
    };
    /// <summary>
    /// Wardrobe category rows: image name first, then the localization key used in the empty tip.
    /// Row i lines up by position with row i of GameEnumManager.ClothTypeNum, because both
    /// DisplayChestMenu and LoadItem use i as the dic key.
    /// </summary>
    private string[][] ClothsTypeName =
    {    
        new[]{"ButtonCapDown","12053" },
        new[]{"ButtonClothesDown","12054"},
        new[]{"ButtonSuitDown","12061" },
        new[]{"ButtonTrousersDown","12060"},
        new[]{"ButtonSkirtDown","12062" },
        new[]{"ButtonSocksDown","12058" },
        new[]{"ButtonShoesDown","12056" },
        new[]{"ButtonnderwearDown","12057"},
        new[]{"ButtonGloveDown","12055" },       
        new[]{"ButtonSwimsuitDown","4041" },
        new[]{"Buttonnyanjing", "12112" }
    };
    /// <summary>
    /// Category buttons built by the latest DisplayChestMenu; UpdateBagTypeNum and CheckBagTypeItem
    /// walk it to refresh counts and listeners.
    /// </summary>
    private List<BagTypeItem> MBagTypeItemList = new List<BagTypeItem>();
    /// <summary>
    /// LocationIDs that received a new-item marker on the page drawn last; ClearNewItem removes
    /// their push records before the next page is shown.
    /// </summary>
    private List<long> NewItemList= new List<long>();
    /// <summary>
    /// Item ids that show the dream icon on their cells; it is read once in Awake.
    /// </summary>
    private List<int> allDreamItem = new List<int>();
    /// <summary>
    /// Pairs a slot with the rarity of its table entry so the page list can be sorted without
    /// looking up the table again.
    /// </summary>
    public class ShopInfoLst
    {
        public int RarityLevel;
        public ItemSlotData mShopGoods;
    }
    /// <summary>
    /// 衣橱数据
    /// </summary>
    Dictionary<int, List<ItemSlotData>> dic = new Dictionary<int, List<ItemSlotData>>();
    /// <summary>
    /// Page number (starting at 1) to the cells on that page, for the category shown now; its Count
    /// is the number of pages.
    /// </summary>
    private Dictionary<int, List<ShopInfoLst>> staffApplyInfoDic = new Dictionary<int, List<ShopInfoLst>>();
    /// <summary>
    /// Orders by rarity, ascending, through zero-padded two-digit strings, so levels 0 to 99 sort
    /// like numbers: 3 becomes "03" and comes before 12, which becomes "12".
    /// </summary>
    private int SortByName(ShopInfoLst a, ShopInfoLst b)
    {
        return string.Compare(a.RarityLevel.ToString("00"), b.RarityLevel.ToString("00"));
    }

    void Awake()
    {
        // Read once here, so the dream icons reflect the list as it stood when the panel woke.
        allDreamItem = Globals.Instance.MGameDataManager.MPlayerData.GetGrilsDream();
    }
    /// <summary>
    /// 得到衣橱数据
    /// </summary>
    public void OpenWardrobe()
    {
        DisplayChestMenu(1);
    }
    /// <summary>
    /// 得到道具背包数据
    /// </summary>
    public void OpenItemPanel()
    {
        DisplayChestMenu(2);
    }
    /// <summary>
    /// 显示选中的界面表
    /// </summary>
    private void DisplayChestMenu(int type)
    {
        //清空
        MBagTypeItemList.Clear();
        // Old category buttons are removed before new ones are built, and dic is emptied, so each
        // call starts from the current bag data alone.
        HelpUtil.DelListInfo(TypeGroup.transform);
        dic.Clear();

        //衣橱通用平台做，内部统计相关Item
        if (type == 1)
        {
            bool isTopOne = true;
            NoItemTips.text = Localization.findLocText("7001");
            // Wardrobe mode: an item joins every category row i whose small-type list contains its
            // Item_Type_Small, so one item can count under several rows, and under the same row
            // twice if a type repeats in it. Items missing from g_item_k are skipped.
            List<ItemSlotData> Lst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
            foreach (var temp in Lst)
            {
                int id = temp.MItemData.BasicData.LogicID;
                if (GameMgr.inst.g_item_k.ContainsKey(id))
                {              
                    g_item item = GameMgr.inst.g_item_k[id];
                    for (int i = 0; i < GameEnumManager.ClothTypeNum.Length; i++)
                    {
                        for (int j = 0; j < GameEnumManager.ClothTypeNum[i].Length; j++)
                        {
                            if (GameEnumManager.ClothTypeNum[i][j] == item.Item_Type_Small)
                            {
                                if (dic.ContainsKey(i))
                                {
                                    dic[i].Add(temp);
                                }
                                else
                                {
                                    List<ItemSlotData> itemLst = new List<ItemSlotData>();
                                    itemLst.Add(temp);
                                    dic.Add(i, itemLst);
                                }
                            }
                        }                        
                    }
                    
                }
            }
            // One button per ClothsTypeName row, even for rows with no items (they show 0). Only
            // the first gets isTopOne, which turns its toggle on and shows its goods.
            for (int count = 0; count < ClothsTypeName.Length; count++)
            {
                LoadItem(count, dic, isTopOne);
                isTopOne = false;
            }
            // The capacity line only applies to the item bag, so it is hidden for the wardrobe.
            BagSpace.gameObject.SetActive(false);
        }
        //道具背包读取
        else if (type == 2)
        {
            bool isTopOne = true;
            NoItemTips.text = Localization.findLocText("7024");
            // num counts every occupied slot (LogicID above 0), whether or not its type matches a
            // category, so the capacity text can exceed the sum of the category counts.
            int num = 0;
            List<ItemSlotData> lst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            foreach (var temp in lst)
            {
                if (temp != null && temp.MItemData != null && temp.MItemData.BasicData.LogicID > 0 )
                {
                    num++;
                    int id = temp.MItemData.BasicData.LogicID;
                    if (GameMgr.inst.g_item_k.ContainsKey(id))
                    {
                        g_item item = GameMgr.inst.g_item_k[id];
                        for (int i = 0; i < BagTypeName.Length; i++)
                        {
                            // Bag mode keys dic by the parsed Item_Type of the category row (first
                            // column), not by the row index. A row that fails to parse becomes key
                            // 0.
                            int tempId = StrParser.ParseDecInt(BagTypeName[i][0], 0);
                            if (tempId == item.Item_Type)
                            {
                                if (dic.ContainsKey(tempId))
                                {
                                    dic[tempId].Add(temp);
                                }
                                else
                                {
                                    List<ItemSlotData> itemLst = new List<ItemSlotData>();
                                    itemLst.Add(temp);
                                    dic.Add(tempId, itemLst);
                                }
                            }
                        }
                    }
                }
            }
            // Buttons are built in BagTypeName order, so the first row's category is the one shown
            // first.
            for (int count = 0; count < BagTypeName.Length; count++)
            {
                int id = StrParser.ParseDecInt(BagTypeName[count][0], 0);
                LoadBagItem(count, id, dic, isTopOne);
                isTopOne = false;
            }
            BagSpace.gameObject.SetActive(true);
            // Capacity text is "used / max", with the used number in one color once it reaches
            // GameEnumManager.BagMaxNum and in another below it.
            if (num >= GameEnumManager.BagMaxNum)
            {
                BagSpace.text = Localization.findLocText("7037") + "<color=#FF4747>" + num + "</color>/ " + GameEnumManager.BagMaxNum;
            }
            else
            {
                BagSpace.text = Localization.findLocText("7037") + "<color=#12B330>" + num + "</color>/ " + GameEnumManager.BagMaxNum;
            }
        }
        Globals.Instance.MTeachManager.RefreshAllTeach();
    }
    /// <summary>
    /// 设置道具内容
    /// </summary>
    void LoadBagItem(int index, int i, Dictionary<int, List<ItemSlotData>> dic, bool isTopOne)
    {
        // Builds one bag category button: image from column 1, count from dic, toggle in
        // TypeGroup. Its id is the Item_Type key, which CheckBagTypeItem and UpdateBagTypeNum
        // later match against dic.
        BagTypeItem g = Instantiate<BagTypeItem>(BagTypeItemPrefab);
        g.gameObject.SetActive(true);
        g.transform.SetParent(TypeGroup.transform, false);
        g.gameObject.name = "Bag" + index;
        g.id = i;
        g.textName.gameObject.SetActive(false);
        g.imaeName = BagTypeName[index][1];
        g.isLock = false;
        int bagCount = dic.ContainsKey(i) ? dic[i].Count : 0;
        g.NumObj.SetActive(true);
        g.textCount.text = bagCount.ToString();
        g.toggle.group = TypeGroup;
        // Kept so ReFreshItem can turn this category on after a rebuild.
        if (index == 1)  //特效道具用于界面跳转
        {
            obj_ = g;
        }
        // The list is captured at build time, but dic.Count inside the listener is read at click
        // time through the field passed in.
        List<ItemSlotData> goodsLst = dic.ContainsKey(i) ? dic[i] : null;
        g.toggle.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                // When no category has items at all, the grid and the category list are hidden and
                // the general empty text replaces the per-category one. With items elsewhere, only
                // this category's empty tip shows.
                NoItemTips.gameObject.SetActive((goodsLst == null || goodsLst.Count <= 0));
                Group.transform.parent.gameObject.SetActive((dic.Count > 0));
                TypeGroup.transform.parent.parent.gameObject.SetActive((dic.Count > 0));
                if (goodsLst == null || goodsLst.Count <= 0)
                {
                    NoItemTips.text = string.Format(Localization.findLocText("7030"), Localization.findLocText(BagTypeName[index][2]));
                }
                if (dic.Count <= 0)
                {
                    NoItemTips.text = Localization.findLocText("7024");
                }
                currentApplyPage = 1;
                ShowGoods(goodsLst);
            }
        });

        // Turning the toggle on fires the listener just added, so the first category's goods are
        // drawn while the buttons are still being built.
        if (isTopOne)
        {
            g.toggle.isOn = true;
            isTopOne = false;
        }
        MBagTypeItemList.Add(g);
    }
    /// <summary>
    /// 跳转打开道具
    /// </summary>
    public void ReFreshItem(int itemid )
    {
        // Rebuilds the bag and then turns on the obj_ category; its listener redraws page 1, where
        // the cell whose id matches itemid_ gets selected and shown in ShowPanel. If obj_ is null
        // the first category stays shown.
        itemid_ = itemid;
        DisplayChestMenu(2);
        if (obj_ != null)
        {
            ShowPanel.AddAttributeDesc();
            obj_.toggle.isOn = true;
        }
    }

    /// <summary>
    /// 衣橱读取界面
    /// </summary>
    void LoadItem(int i, Dictionary<int, List<ItemSlotData>> dic, bool isTopOne)
    {
        // Same as LoadBagItem but for the wardrobe: id and the dic key are the row index i, and
        // the empty tip uses column 1 of ClothsTypeName.
        BagTypeItem g = Instantiate<BagTypeItem>(BagTypeItemPrefab);
        g.gameObject.SetActive(true);
        g.transform.SetParent(TypeGroup.transform, false);
        g.gameObject.name = "Cloths" + i;
        g.id = i;
        g.textName.gameObject.SetActive(false);
        g.imaeName = ClothsTypeName[i][0];
        g.isLock = false;
        int bagCount = dic.ContainsKey(i) ? dic[i].Count : 0;
        g.NumObj.SetActive(true);
        g.textCount.text = bagCount.ToString();
        g.toggle.group = TypeGroup;
        List<ItemSlotData> goodsLst = dic.ContainsKey(i) ? dic[i] : null;
        g.toggle.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                NoItemTips.gameObject.SetActive((goodsLst == null || goodsLst.Count <= 0));
                Group.transform.parent.gameObject.SetActive((dic.Count > 0));
                TypeGroup.transform.parent.parent.gameObject.SetActive((dic.Count > 0));

                if (goodsLst == null || goodsLst.Count <= 0)
                {
                    NoItemTips.text = string.Format(Localization.findLocText("7031"), Localization.findLocText(ClothsTypeName[i][1]));
                }
                if (dic.Count <= 0)
                {
                    NoItemTips.text = Localization.findLocText("7001");
                }
                currentApplyPage = 1;
                ShowGoods(goodsLst);
            }
        });

        if (isTopOne)
        {
            g.toggle.isOn = true;
            isTopOne = false;
        }
        MBagTypeItemList.Add(g);
    }
    /// <summary>
    /// 显示物品
    /// </summary>
    private void ShowGoods(List<ItemSlotData> goodsLst)
    {
        // Markers added for the previous page are cleared first, so only cells on the page about
        // to be drawn can register new ones.
        ClearNewItem();        //清空失效的新物品
        // Null or empty list: the grid gets a full page of filler cells, both page buttons are set
        // as unusable, and the detail panel is hidden.
        if (goodsLst == null || goodsLst.Count <= 0)
        {
            //清除列表
            HelpUtil.DelListInfo(Group.transform);
            UITools.SetButtonGreyYN(PageUp, true);
            UITools.SetButtonGreyYN(PageNext, true);
            SetNullItem(showItemCount);
            ShowPanel.gameObject.SetActive(false);
        }
        else
        {
            ShowPanel.gameObject.SetActive(true);
            // Pages are rebuilt from the given list and then currentApplyPage is drawn; callers
            // that reset it to 1 get the first page.
            GetStaffApplyDic(goodsLst);
            OpenPageStaffApplyInfo(currentApplyPage);
        }
        Globals.Instance.MTeachManager.RefreshAllTeach();
    }
    /// <summary>
    /// 按照规则分好页数存进字典
    /// </summary>
    public void GetStaffApplyDic(List<ItemSlotData> goodsLst)
    {
        // Slots with no item data or no g_item_k entry are dropped before paging, so page counts
        // cover only drawable items.
        staffApplyInfoDic.Clear();
        List<ShopInfoLst> copy = new List<ShopInfoLst>();
        foreach (var temp in goodsLst)
        {
            if (temp.MItemData == null)
            {
                continue;
            }
            int tempId = temp.MItemData.BasicData.LogicID;
            if (!GameMgr.inst.g_item_k.ContainsKey(tempId))
            {                
                continue;
            }
            g_item item = GameMgr.inst.g_item_k[tempId];
            ShopInfoLst tempBack = new ShopInfoLst();
            tempBack.RarityLevel = item.Rarity_Level;
            tempBack.mShopGoods = temp;
            copy.Add(tempBack);
        }
        copy.Sort(SortByName);
        for (int i = 0; i < copy.Count; i++)
        {
            // Example: 31 items after sorting give pages 1 (indexes 0 to 14), 2 (15 to 29) and 3
            // (index 30 alone).
            int page = i / showItemCount + 1;
            if (staffApplyInfoDic.ContainsKey(page))
            {
                staffApplyInfoDic[page].Add(copy[i]);
            }
            else
            {
                List<ShopInfoLst> list = new List<ShopInfoLst>();
                list.Add(copy[i]);
                staffApplyInfoDic.Add(page, list);
            }
        }
    }
    /// <summary>
    /// 显示第几页物品界面
    /// </summary>
    public void OpenPageStaffApplyInfo(int page)
    {
        // Sets the page, clears the grid, sets the page buttons, then draws the page's cells and
        // pads it with filler cells.
        currentApplyPage = page;
        bool isTopOne = true;
        int tempNum = 0;
        //清除列表
        HelpUtil.DelListInfo(Group.transform);
        //翻页按钮设置
        if (staffApplyInfoDic.Count <= 1)
        {
            UITools.SetButtonGreyYN(PageUp, true);
            UITools.SetButtonGreyYN(PageNext, true);
        }
        else if (currentApplyPage == 1)
        {
            UITools.SetButtonGreyYN(PageUp, true);
            UITools.SetButtonGreyYN(PageNext, false);
        }
        else if (currentApplyPage > 1 && currentApplyPage < staffApplyInfoDic.Count)
        {
            UITools.SetButtonGreyYN(PageUp, false);
            UITools.SetButtonGreyYN(PageNext, false);
        }
        else if (currentApplyPage >= staffApplyInfoDic.Count)
        {
            UITools.SetButtonGreyYN(PageUp, false);
            UITools.SetButtonGreyYN(PageNext, true);
        }
        // No pages at all: a full page of filler cells, nothing else.
        if (staffApplyInfoDic.Count <= 0)
        {
            SetNullItem(showItemCount);
            return;
        }
        if (staffApplyInfoDic.ContainsKey(page))
        {
            foreach (var temp in staffApplyInfoDic[page])
            {
                ItemSlotData data = temp.mShopGoods;
                int itemid = data.MItemData.BasicData.LogicID;
                if (GameMgr.inst.g_item_k.ContainsKey(itemid))
                {
                    g_item item = GameMgr.inst.g_item_k[itemid];
                    BagItemPrefab propsTemp = Instantiate(MBagItemPrefab) as BagItemPrefab;
                    propsTemp.transform.SetParent(Group.transform, false);
                    propsTemp.InitData(data);
                    propsTemp.DreamIcon.SetActive(allDreamItem.Contains(itemid));
                    propsTemp.Btn.group = Group;
                    // Selecting a cell shows its slot in ShowPanel; the lambda keeps its own data
                    // for each cell.
                    propsTemp.Btn.onValueChanged.AddListener((arg0) =>
                    {
                        if (arg0)
                        {
                            OnClickItemBtn(data);
                        }
                    });
                    // The first drawn cell is selected by default. The check below can select a
                    // later cell whose id equals itemid_, so that one ends as the selection and
                    // the detail shown.
                    if (isTopOne)
                    {
                        OnClickItemBtn(data);
                        propsTemp.Btn.isOn = true;
                        isTopOne = false;
                    }
                    if (itemid_ == itemid)
                    {
                        OnClickItemBtn(data);
                        propsTemp.Btn.isOn = true;
                        isTopOne = false;
                    }
                    // If either push type gives the cell a marker, its LocationID is remembered so
                    // ClearNewItem can remove that record next time.
                    if (Globals.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.ROLE_ColthPack, data.LocationID, propsTemp.transform, new Vector3(32, 32, 0)) != null)
                    {
                        NewItemList.Add(data.LocationID);
                    }
                    else if (Globals.Instance.mPushMessageManager.CheckPushIdentification(GameEnumManager.Push_Tpye.ROLE_OtherPack, data.LocationID, propsTemp.transform, new Vector3(32, 32, 0)) != null)
                    {
                        NewItemList.Add(data.LocationID);
                    }
                }
            }
            // Example: a last page of 3 items gets 12 filler cells, while a full page of 15 gets
            // none, because tempNum stays 0.
            if (staffApplyInfoDic[page].Count < showItemCount)
            {
                tempNum = showItemCount - staffApplyInfoDic[page].Count;
            }
            SetNullItem(tempNum);
        }
        else
        {
            // A page number that is not stored (for example after items were removed) falls back
            // to page 1. Page 1 missing with pages present only draws filler, so this recursion
            // ends.
            if (page == 1)
            {
                SetNullItem(showItemCount);
            }
            else
            {
                OpenPageStaffApplyInfo(1);
            }
        }
    }
    /// <summary>
    /// 设置空行
    /// </summary>
    private void SetNullItem(int Num)
    {
        // Zero or negative draws nothing. Filler cells join the toggle group but are disabled, so
        // they cannot be selected.
        if (Num > 0)
        {
            for (int i = 0; i < Num; i++)
            {
                BagItemPrefab propsTemp = Instantiate(MBagItemPrefab) as BagItemPrefab;
                propsTemp.transform.SetParent(Group.transform, false);
                propsTemp.InitNoItem();
                propsTemp.Btn.group = Group;
                propsTemp.Btn.enabled = false;
            }
        }
    }
    /// <summary>
    /// 向上翻页
    /// </summary>
    public void OnclickApplyPageUp()
    {
        // Ignored on page 1, so the page never goes below 1.
        if (currentApplyPage - 1 <= 0)
        {
            return;
        }
        OpenPageStaffApplyInfo(currentApplyPage - 1);
    }
    /// <summary>
    /// 向下下翻页
    /// </summary>
    public void OnclickApplyPageNext()
    {
        // Ignored on the last page; the page count is the number of stored pages.
        if (currentApplyPage + 1 > staffApplyInfoDic.Count)
        {
            return;
        }
        OpenPageStaffApplyInfo(currentApplyPage + 1);
    }
    //清除物品新手提示
    private void ClearNewItem()
    {
        // Each remembered LocationID is removed under both push types, since the cell might have
        // been marked under either one.
        foreach (var temp in NewItemList)
        {
            Globals.Instance.mPushMessageManager.RemoveItemData(GameEnumManager.Push_Tpye.ROLE_ColthPack, temp);
            Globals.Instance.mPushMessageManager.RemoveItemData(GameEnumManager.Push_Tpye.ROLE_OtherPack, temp);
        }
        NewItemList.Clear();
    }
    #region //刷新具体Item的数量
    /// <summary>
    /// 物品点击
    /// </summary>
    public void OnClickItemBtn(ItemSlotData data)
    {
        ShowPanel.Init(data);  
    }
    #endregion

    #region 检查出售之后的物品
    /// <summary>
    /// Applies a sale to the first slot in dic with that LogicID. If the sold amount covers its
    /// count the slot leaves the category list; otherwise the count drops by sellNum. In wardrobe
    /// mode one item can sit in several lists, and each one is checked.
    /// </summary>
    public void CheckSellItem(int sellItemId, int sellNum)
    {
        foreach (var temp in dic)
        {
            foreach (var data in temp.Value)
            {
                if (data != null && data.MItemData != null && data.MItemData.BasicData.LogicID == sellItemId)
                {
                    if (data.MItemData.BasicData.Count <= sellNum)
                    {
                        // Removing while inside the foreach over temp.Value is allowed only
                        // because the break after this branch leaves that loop right away.
                        temp.Value.Remove(data);
                        //遍历物品book清除相应的itemData
                        BagItemPrefab[] itemPrefabs = Group.transform.GetComponentsInChildren<BagItemPrefab>();
                        for (int i = 0; i < itemPrefabs.Length; i++)
                        {
                            if (itemPrefabs[i].Data != null && itemPrefabs[i].Data.MItemData != null && itemPrefabs[i].Data.MItemData.BasicData.LogicID == sellItemId)
                            {
                                //刷新物品book
                                ShowGoods(temp.Value);
                                break;
                            }
                        }                      
                    }
                    else
                    {
                        data.MItemData.BasicData.Count -= sellNum;
                        BagItemPrefab[] itemPrefabs = Group.transform.GetComponentsInChildren<BagItemPrefab>();
                        for (int i = 0; i < itemPrefabs.Length; i++)
                        {
                            if (itemPrefabs[i].Data != null && itemPrefabs[i].Data.MItemData != null && itemPrefabs[i].Data.MItemData.BasicData.LogicID == sellItemId)
                            {
                                //刷新物品市存数量
                                itemPrefabs[i].Num.text = itemPrefabs[i].Data.MItemData.BasicData.Count.ToString();
                                break;
                            }
                        }                      
                    }
                    break;
                }
            }
        }
        // Category counts are reread from dic, and the capacity text is recomputed from the live
        // bag list, not from dic.
        UpdateBagTypeNum();
        int num = 0;
        List<ItemSlotData> lst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (var temp in lst)
        {
            if (temp != null && temp.MItemData != null && temp.MItemData.BasicData.LogicID > 0)
            {               
                num++;
            }
        }
        if (num >= GameEnumManager.BagMaxNum)
        {
            BagSpace.text = Localization.findLocText("7037") + "<color=#FF4747>" + num + "</color>/ " + GameEnumManager.BagMaxNum;
        }
        else
        {
            BagSpace.text = Localization.findLocText("7037") + "<color=#12B330>" + num + "</color>/ " + GameEnumManager.BagMaxNum;
        }
    }

    /// <summary>
    /// Regroups the whole bag into dic from fresh data after a package is used, updates capacity,
    /// and rewires every category button. Only the category keyed 24 gets its visible grid
    /// refreshed here; it treats that category as the one on screen.
    /// </summary>
    public void CheckOpenItemPackage(int sellItemId,int sellNum)
    {
        dic.Clear();
        int num = 0;
        List<ItemSlotData> lst = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (var temp in lst)
        {
            if (temp != null && temp.MItemData != null && temp.MItemData.BasicData.LogicID > 0)
            {
                num++;
                int id = temp.MItemData.BasicData.LogicID;
                if (GameMgr.inst.g_item_k.ContainsKey(id))
                {
                    g_item item = GameMgr.inst.g_item_k[id];
                    for (int i = 0; i < BagTypeName.Length; i++)
                    {
                        int tempId = StrParser.ParseDecInt(BagTypeName[i][0], 0);
                        if (tempId == item.Item_Type)
                        {
                            if (dic.ContainsKey(tempId))
                            {
                                dic[tempId].Add(temp);
                            }
                            else
                            {
                                List<ItemSlotData> itemLst = new List<ItemSlotData>();
                                itemLst.Add(temp);
                                dic.Add(tempId, itemLst);
                            }
                        }
                    }
                }
            }
        }
        if (num >= GameEnumManager.BagMaxNum)
        {
            BagSpace.text = Localization.findLocText("7037") + "<color=#FF4747>" + num + "</color>/ " + GameEnumManager.BagMaxNum;
        }
        else
        {
            BagSpace.text = Localization.findLocText("7037") + "<color=#12B330>" + num + "</color>/ " + GameEnumManager.BagMaxNum;
        }
        for (int count = 0; count < BagTypeName.Length; count++)
        {
            int id = StrParser.ParseDecInt(BagTypeName[count][0], 0);
            CheckBagTypeItem(count, id);
            if (id == 24)
            {
                // No items of type 24 are left: the tip names that category and the grid is
                // emptied through ShowGoods(null).
                if (!dic.ContainsKey(id))
                {
                    NoItemTips.gameObject.SetActive(true);
                    Group.transform.parent.gameObject.SetActive((dic.Count > 0));
                    TypeGroup.transform.parent.parent.gameObject.SetActive((dic.Count > 0));
                    NoItemTips.text = string.Format(Localization.findLocText("7030"), Localization.findLocText(BagTypeName[count][2]));
                    ShowGoods(null);
                }
                else
                {
                    List<ItemSlotData> goodsLst = dic[id];
                    // The grid is patched only if one of its cells shows sellItemId. If the slot
                    // still has a count, the cell is reinitialised in place; if it is gone or
                    // empty, isChanged stays false and the whole list is redrawn.
                    BagItemPrefab[] itemPrefabs = Group.transform.GetComponentsInChildren<BagItemPrefab>();
                    for (int i = 0; i < itemPrefabs.Length; i++)
                    {
                        if (itemPrefabs[i].Data != null && itemPrefabs[i].Data.MItemData != null && itemPrefabs[i].Data.MItemData.BasicData.LogicID == sellItemId)
                        {
                            bool isChanged = false;
                            foreach (var temp in goodsLst)
                            {
                                if (temp != null && temp.MItemData != null && temp.MItemData.BasicData.LogicID == sellItemId)
                                {
                                    if (temp.MItemData.BasicData.Count > 0)
                                    {
                                        //重新刷新该物品的数据
                                        itemPrefabs[i].InitData(temp);
                                        // This listener is added on top of whatever the cell
                                        // already had, so selecting it may call OnClickItemBtn
                                        // more than once.
                                        itemPrefabs[i].Btn.onValueChanged.AddListener((arg0) =>
                                        {
                                            if (arg0)
                                            {
                                                OnClickItemBtn(temp);
                                            }
                                        });
                                        isChanged = true;
                                    }                                    
                                    break;
                                }
                            }
                            if (!isChanged)
                            {
                                ShowGoods(goodsLst);
                            }
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Refreshes the count on the button whose id equals the key temp and swaps its listener for
    /// one that uses the new dic list. index picks the BagTypeName row for the empty tip text.
    /// </summary>
    private void CheckBagTypeItem(int index, int temp)
    {
        foreach (var type in MBagTypeItemList)
        {
            if (type.id == temp)
            {
                int bagCount = dic.ContainsKey(type.id) ? dic[type.id].Count : 0;
                type.NumObj.SetActive(true);
                type.textCount.text = bagCount.ToString();
                List<ItemSlotData> goodsLst = dic.ContainsKey(type.id) ? dic[type.id] : null;
                // The old listener captured the previous list; without this, turning the toggle on
                // would also run it and draw stale goods.
                type.toggle.onValueChanged.RemoveAllListeners();
                type.toggle.onValueChanged.AddListener((arg0) =>
                {
                    if (arg0)
                    {
                        NoItemTips.gameObject.SetActive((goodsLst == null || goodsLst.Count <= 0));
                        Group.transform.parent.gameObject.SetActive((dic.Count > 0));
                        TypeGroup.transform.parent.parent.gameObject.SetActive((dic.Count > 0));
                        if (goodsLst == null || goodsLst.Count <= 0)
                        {
                            NoItemTips.text = string.Format(Localization.findLocText("7030"), Localization.findLocText(BagTypeName[index][2]));
                        }
                        if (dic.Count <= 0)
                        {
                            NoItemTips.text = Localization.findLocText("7024");
                        }
                        currentApplyPage = 1;
                        ShowGoods(goodsLst);
                    }
                });
            }
        }
    }
    #endregion

    #region 刷新
    /// <summary>
    /// Only the count text is updated; listeners keep their captured lists. Button ids are dic keys
    /// in both modes (row index for clothes, Item_Type for the bag), so one lookup covers both.
    /// </summary>
    private void UpdateBagTypeNum()
    {
        foreach (var type in MBagTypeItemList)
        {
            int bagCount = dic.ContainsKey(type.id) ? dic[type.id].Count : 0;
            type.textCount.text = bagCount.ToString();
        }
    }
    #endregion
}
