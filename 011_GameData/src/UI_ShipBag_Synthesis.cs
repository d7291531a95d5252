using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Crafting side of the bag: the recipe list (UI_ShipBag_Synthesis_formula) and the materials of
/// the recipe picked (UI_ShipBag_Synthesis_Material). A recipe is a gift-mass item of type
/// IT_PACKSUB whose table row names what it uses (Consume_Info) and what it makes (Produce_Info).
/// </summary>
public class UI_ShipBag_Synthesis : MonoBehaviour
{
    public UI_ShipBag_Synthesis_formula Formula;
    public UI_ShipBag_Synthesis_Material MaterialPanel;
    public UIText NoFormulaTips;
    public UIText ItemNum;

    private short mCurrentType = 0;

    /// <summary>
    /// Reads a recipe from the item table: with isUse the materials it uses, otherwise what it
    /// makes, as item id to count in table order. Both columns are written "[[id,count],[id,count]]".
    /// An item with no recipe gives an empty dictionary.
    /// </summary>
    public static Dictionary<int, int> AnalysisUseOrGetItem(int itemId, bool isUse = false)
    {
        Dictionary<int, int> items = new Dictionary<int, int>();
        if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
        {
            return items;
        }
        g_item item = GameMgr.inst.g_item_k[itemId];
        string info = isUse ? item.Consume_Info : item.Produce_Info;
        if (string.IsNullOrEmpty(info))
        {
            return items;
        }
        foreach (string pair in info.Replace("],", ";").Replace("]", "").Replace("[", "").Split(';'))
        {
            string[] idAndCount = pair.Split(',');
            if (idAndCount.Length < 2)
            {
                continue;
            }
            int id = int.Parse(idAndCount[0]);
            int count = int.Parse(idAndCount[1]);
            if (items.ContainsKey(id))
            {
                items[id] += count;
            }
            else
            {
                items.Add(id, count);
            }
        }
        return items;
    }

    /// <summary>
    /// Lists the recipes of every kind.
    /// </summary>
    public void OnClickAllBtn()
    {
        mCurrentType = 0;
        ShowFormula(false);
    }

    /// <summary>
    /// Lists the recipes of one small type (g_item Item_Type_Small).
    /// </summary>
    public void OnClickTypeBtn(int type)
    {
        mCurrentType = (short)type;
        ShowFormula(false);
    }

    void ShowFormula(bool isRefresh)
    {
        bool isEmpty = Formula.Init(mCurrentType, isRefresh);
        NoFormulaTips.gameObject.SetActive(isEmpty);
        MaterialPanel.gameObject.SetActive(!isEmpty);
    }

    /// <summary>
    /// Shows how many recipes the bag holds.
    /// </summary>
    public void ShowItemNum()
    {
        int count = 0;
        foreach (ItemSlotData data in ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG))
        {
            if (data != null && data.MItemData != null && GameMgr.inst.g_item_k.ContainsKey(data.MItemData.BasicData.LogicID)
                && GameMgr.inst.g_item_k[data.MItemData.BasicData.LogicID].Item_Type == (short)GlobalDef.ItemType.IT_PACKSUB)
            {
                count += data.MItemData.BasicData.Count;
            }
        }
        ItemNum.text = count.ToString();
    }

    /// <summary>
    /// Redraws the materials of the recipe shown. Returns false when that recipe is no longer in
    /// the bag, so the caller rebuilds the list.
    /// </summary>
    public bool UpdataMaterialPanel()
    {
        bool ok = MaterialPanel.Refresh();
        ShowItemNum();
        return ok;
    }

    /// <summary>
    /// Rebuilds the recipe list, keeping the page where possible.
    /// </summary>
    public void RefreshSynthesis()
    {
        ShowFormula(true);
        ShowItemNum();
    }
}
