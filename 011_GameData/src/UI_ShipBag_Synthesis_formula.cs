/*
 * Builds a paged list of the player's synthesis-recipe items from the gift bag, optionally
 * filtered by sub-type, and shows how full the bag is. Init gathers and orders the entries, sets
 * maxPage and indexPage, then calls LoadFormulaPerfab, which rebuilds the toggle tiles for one
 * page and pads the rest with blank tiles. The page buttons move indexPage and reload the page.
 * Entries whose required materials are all already in the bag are placed ahead of the others.
 * itemDataList, indexPage and maxPage are shared by these methods, so Init must run before a page
 * button is used.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_ShipBag_Synthesis_formula : MonoBehaviour {
    public UI_ShipBag_Synthesis_formulaPerfab Perfab;
    public ToggleGroup Group;
    public Button NextPageBtn;      // 下一页按钮
    public Button LeftPageBtn;     //上一页按钮
    public UIText BagSpace;            //背包空间

    int indexPage;      //当前页数
    int maxPage;    //最大页数

  
    List<ItemSlotData> itemDataList = new List<ItemSlotData>();    //读道具的数组
    List<UI_ShipBag_Synthesis_formulaPerfab> formulaItem = new List<UI_ShipBag_Synthesis_formulaPerfab>();    //预设体的数组
    /// <summary>
    /// Number of tiles per page; LoadFormulaPerfab slices ten entries per page and pads up to this
    /// count, so the two must stay equal.
    /// </summary>
    int standardNum = 10;   //一页的上限数

    /// <summary>
    /// Item IDs from GetGrilsDream, reloaded on each Init; a tile's DreamObj is shown when its
    /// recipe's output item is in this list.
    /// </summary>
    List<int> allDreamItem = new List<int>();

    /// <summary>
    /// Returns true when no entry passes the filters, so the caller can show an empty-list tip; a
    /// type of 0 or below skips the sub-type filter. With isRefres the current page is kept and
    /// clamped to the new last page; otherwise the list goes back to page 0.
    /// </summary>
    public bool Init(short type, bool isRefres = false) {
        allDreamItem = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGrilsDream();

        itemDataList.Clear();

        List<ItemSlotData> dreamData = new List<ItemSlotData>();
        List<ItemSlotData> normalData = new List<ItemSlotData>();

        bool isShowTips = true;

        // curNum counts every occupied bag slot before the type filters, so the occupancy label
        // covers the whole bag and not just recipe items.
        int curNum = 0;

        List<ItemSlotData> dataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        for (int i = 0; i < dataList.Count; i++) {
            if (dataList[i] != null && dataList[i].MItemData != null && dataList[i].MItemData.BasicData.LogicID > 0) {
                curNum++;

                int itemId = dataList[i].MItemData.BasicData.LogicID;

                // Items missing from the item table or not of type IT_PACKSUB get no tile here,
                // but they have already been counted in curNum.
                if(!GameMgr.inst.g_item_k.ContainsKey(itemId)) continue;
                g_item itemData = GameMgr.inst.g_item_k[itemId];
                if(itemData == null || itemData.Item_Type != (short)GlobalDef.ItemType.IT_PACKSUB) continue;

                if(type > 0) {
                    if(type != itemData.Item_Type_Small) continue;
                }

                if(getItemSynthesisMaterial(dataList[i].MItemData.BasicData.LogicID)) {
                    dreamData.Add(dataList[i]);
                }else{
                    normalData.Add(dataList[i]);
                }
            }
        }

        // The count turns red once it reaches GameEnumManager.BagMaxNum and is green below it.
        if(curNum >= GameEnumManager.BagMaxNum) {
            BagSpace.text = Localization.findLocText("7037") + "<color=#FF4747>" + curNum + "</color>/ " + GameEnumManager.BagMaxNum;
        }else{
            BagSpace.text = Localization.findLocText("7037") + "<color=#12B330>" + curNum + "</color>/ " + GameEnumManager.BagMaxNum;
        }

        foreach (var item in dreamData) {
            itemDataList.Add(item);
        }

        foreach (var item in normalData) {
            itemDataList.Add(item);
        }

        if(itemDataList.Count > 0) {
            // maxPage is the last zero-based page index; for example, 23 entries give
            // CeilToInt(2.3) - 1 = 2, so pages 0 to 2.
            maxPage = Mathf.CeilToInt(itemDataList.Count * 1.0f / standardNum) - 1;

            if(isRefres) {
                if(indexPage > maxPage) indexPage = maxPage;
            }else{
                indexPage = 0;
            }

            LoadFormulaPerfab(indexPage);

            isShowTips = false;
        }else{
            // With nothing to show, the old tiles are destroyed, and maxPage 0 makes CheckPageBtn
            // grey both page buttons.
            HelpUtil.DelListInfo(Group.transform);
            maxPage = 0;
            CheckPageBtn();
        }

        return isShowTips;
    }
    
    //加载预设体
    void LoadFormulaPerfab(int pageNum) {
        bool isFrist = true;
      
        formulaItem.Clear();

        // Page n covers list indices n*10 to n*10+9; page 2 shows entries 20 to 29.
        int beginNum = pageNum * 10;

        HelpUtil.DelListInfo(Group.transform);

        for (int i = 0; i < itemDataList.Count; i++) {
            if(i >= beginNum && i < beginNum + 10) {
                UI_ShipBag_Synthesis_formulaPerfab fab = Instantiate(Perfab);
                fab.transform.SetParent(Group.transform, false);
                fab.Tog.group = Group;
                fab.Init(itemDataList[i]);

                // The recipe's output item is the entry GameDataManager.getFrist returns from the
                // parsed recipe; its Item_ID decides whether the dream marker shows.
                Dictionary<int, int> useItems = UI_ShipBag_Synthesis.AnalysisUseOrGetItem(itemDataList[i].MItemData.BasicData.LogicID);
                KeyValuePair<int, int> returnItem = GameDataManager.getFrist<int, int>(useItems, true);
                g_item goods = GameMgr.inst.g_item_k[returnItem.Key];
                fab.DreamObj.SetActive(allDreamItem.Contains(goods.Item_ID));

                fab.gameObject.SetActive(true);

                // Only the first real tile of the page is switched on, which makes it the selected
                // toggle in the group.
                if(isFrist) {
                    fab.Tog.isOn = true;
                    isFrist = false;
                }
       
                formulaItem.Add(fab);
            }
        }

        // Short pages are padded with non-interactable blank tiles so the grid always shows
        // standardNum slots; a last page with 3 entries gets 7 blanks.
        if(formulaItem.Count < standardNum) {
            int AddNum = standardNum - formulaItem.Count;
            for (int i = 0; i < AddNum; i++) {
                UI_ShipBag_Synthesis_formulaPerfab fab = Instantiate(Perfab);
                fab.transform.SetParent(Group.transform, false);
                fab.Tog.group = Group;
                fab.Tog.interactable = false;
                fab.NullInfo();
                fab.gameObject.SetActive(true);
                formulaItem.Add(fab);
            }
        }

        CheckPageBtn();
    }

    //下一页
    public void ShowCurrentNextPage() {
        indexPage++;
        // Clamps the index so pressing next on the last page just reloads that page.
        if(indexPage >= maxPage) indexPage = maxPage;
        LoadFormulaPerfab(indexPage);
    }

    //上一页
    public void ShowCurrentLeftPage() {
        indexPage--;
        if(indexPage <= 0) indexPage = 0;
        LoadFormulaPerfab(indexPage);
    }

    //检查翻页按钮状态
    void CheckPageBtn() {
        // A single page greys both buttons; otherwise only the button that would step past the
        // first or last page is greyed.
        if(maxPage == 0) {
            UITools.SetButtonGreyYN(LeftPageBtn, true);
            UITools.SetButtonGreyYN(NextPageBtn, true);
        } else {
            UITools.SetButtonGreyYN(LeftPageBtn, false);
            UITools.SetButtonGreyYN(NextPageBtn, false);
            if(indexPage == maxPage) {
                UITools.SetButtonGreyYN(NextPageBtn, true);
            }else if(indexPage == 0) {
                UITools.SetButtonGreyYN(LeftPageBtn, true);
            }
        }
    }

    //获取可合成道具所需要的材料
    bool getItemSynthesisMaterial(int id) {
        // The map is used here as required item ID to required count, and each key is matched
        // against the gift bag's slots.
        Dictionary<int, int> useItems = UI_ShipBag_Synthesis.AnalysisUseOrGetItem(id, true);
        List<int> currentitems = new List<int>();

        //插入背包中材料数目
        List<ItemSlotData> dataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);

        // A material counts as present only when a single bag slot holds at least the required
        // amount; counts from separate slots are not added together.
        foreach (KeyValuePair<int, int> data in useItems)
        {
            for (int i = 0; i < dataList.Count; i++)
            {
                if (dataList[i].MItemData != null
                    && dataList[i].MItemData.BasicData.LogicID == data.Key
                    && dataList[i].MItemData.BasicData.Count >= data.Value)
                {
                    currentitems.Add(data.Key);
                    break;
                }
            }
        }

        // Returns true only when every material was found and the recipe needs at least one. For
        // example, a recipe needing {A:2, B:1} with three A and no B gives 1 < 2 and false; an
        // empty recipe also gives false.
        if (currentitems.Count < useItems.Count) return false;
        else {
            if(currentitems.Count > 0) {
                return true;
            }else {
                return false;
            }
        }
    }
}
