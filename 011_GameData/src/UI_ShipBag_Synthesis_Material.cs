using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The materials of the recipe picked in the recipe list: each needed item with the count held
/// and the count needed, the item it makes, and the craft button, usable when every material is
/// held.
/// </summary>
public class UI_ShipBag_Synthesis_Material : MonoBehaviour
{
    public UI_ItemPerfab MaterialItemPrefab;
    public Transform MaterialGrid;
    public UI_ItemPerfab ProduceItem;
    public UIText ProduceName;
    public Button SynthesisBtn;

    private ItemSlotData mFormula;

    public void Init(UI_ShipBag_Synthesis_formulaPerfab perfab)
    {
        mFormula = perfab.ItemData;
        Refresh();
    }

    /// <summary>
    /// Redraws from the bag. Returns false when the recipe shown is no longer in the bag.
    /// </summary>
    public bool Refresh()
    {
        if (mFormula == null || mFormula.MItemData == null || HeldCount(mFormula.MItemData.BasicData.LogicID) <= 0)
        {
            return false;
        }
        int formulaId = mFormula.MItemData.BasicData.LogicID;
        bool canMake = true;
        HelpUtil.DelListInfo(MaterialGrid);
        foreach (KeyValuePair<int, int> need in UI_ShipBag_Synthesis.AnalysisUseOrGetItem(formulaId, true))
        {
            int held = HeldCount(need.Key);
            UI_ItemPerfab item = Instantiate(MaterialItemPrefab);
            item.transform.SetParent(MaterialGrid, false);
            item.gameObject.SetActive(true);
            item.Init(need.Key, need.Value);
            // Held over needed, red while short, e.g. "1/3".
            item.Number.text = string.Format(held >= need.Value ? GUIFontColor.SelfGreen : GUIFontColor.PureRed, held + "/" + need.Value);
            canMake &= held >= need.Value;
        }
        foreach (KeyValuePair<int, int> produce in UI_ShipBag_Synthesis.AnalysisUseOrGetItem(formulaId))
        {
            ProduceItem.Init(produce.Key, produce.Value);
            if (GameMgr.inst.g_item_k.ContainsKey(produce.Key))
            {
                ProduceName.text = Localization.findLocText(GameMgr.inst.g_item_k[produce.Key].Item_Name);
            }
            break;
        }
        UITools.SetButtonGreyYN(SynthesisBtn, !canMake);
        SynthesisBtn.interactable = canMake;
        return true;
    }

    static int HeldCount(int itemId)
    {
        int count = 0;
        foreach (ItemSlotData data in ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG))
        {
            if (data != null && data.MItemData != null && data.MItemData.BasicData.LogicID == itemId)
            {
                count += data.MItemData.BasicData.Count;
            }
        }
        return count;
    }

    /// <summary>
    /// Crafting is the combine request (COMBINES_ITEM_REQ: the recipe's slot); its reply shows the result through UI_ShipBag.ShowSynthesisSuccess.
    /// </summary>
    public void OnClickSynthesisBtn()
    {
        if (mFormula == null || mFormula.MItemData == null)
        {
            return;
        }
        NetSender.Instance.RequestMergeItem(mFormula);
    }
}
