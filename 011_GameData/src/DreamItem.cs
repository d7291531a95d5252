/*
 * One entry in the dream list. It keeps the item ID, the delivered count and the required count,
 * and shows the icon and "delivered / required" text. An entry is checked when the requirement is
 * met, or, for item type 15, when the gift bag holds a positive count of it. The checked flag
 * switches the check marker and the count text together. An unchecked entry shows the give marker
 * if the player owns the item.
 */
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DreamItem : MonoBehaviour
{
    public Image imageItemIcon;
    public UIText textItemNum;
    public Toggle toggle;
    public GameObject isCheck;
    public GameObject isGiveObj;
    /// <summary>
    /// Change it only through isChecked, so the markers stay in step with the value.
    /// </summary>
    bool _isChecked = false;

    public SpriteDatabase itemIconSpriteDatabase;
    [HideInInspector]
    public int itemID;
    [HideInInspector]
    public int itemNum;
    [HideInInspector]
    public int maxNum;

    public bool isChecked
    {
        get { return _isChecked; }
        set
        {
            _isChecked = value;
            isCheck.gameObject.SetActive(value);
            // Hides the count text's parent while checked.
            textItemNum.transform.parent.gameObject.SetActive(!_isChecked);
        }
    }

    //单个物品信息加载
    public void ResetItem(Dream_Info data)
    {
        // Reuses maxNum from an earlier two-argument call; on a fresh item maxNum is 0, so any
        // ItemNum of 0 or more checks it.
        ResetItem(data, maxNum);
    }

    public void ResetItem(Dream_Info data, int nMaxNum)
    {
        gameObject.SetActive(true);
        itemID = data.ItemId;
        itemNum = data.ItemNum;
        maxNum = nMaxNum;
        // The item table is indexed by the server item ID, so an ID it lacks throws here.
        g_item g_item = GameMgr.inst.g_item_k[data.ItemId];
        imageItemIcon.sprite = itemIconSpriteDatabase.find(g_item.Icon);
        textItemNum.text = data.ItemNum.ToString() + " / " + nMaxNum.ToString();
        // Example: ItemNum 3 and maxNum 5 give "3 / 5" and an unchecked item; ItemNum 5 checks it.
        isChecked = data.ItemNum >= maxNum;
        //物品类型15
        if (!isChecked)
        {
            // For type 15, owning a positive count in the gift bag counts as met even below the
            // required number.
            if (g_item.Item_Type == 15)
            {
                List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
                foreach (ItemSlotData slot in itemList)
                {
                    if (slot.MItemData != null && data.ItemId == slot.MItemData.BasicData.LogicID && slot.MItemData.BasicData.Count > 0)
                    {
                        isChecked = true;
                    }
                }
            }
        }
        if (!isChecked)
        {
            // The give marker shows only for unmet items the player owns. isGive checks the gift bag
            // Count, so an empty slot there does not count.
            isGiveObj.SetActive(isGive(itemID));
        }
        else
        {
            isGiveObj.SetActive(false);
        }
    }

    /// <summary>
    /// 物品能不能赠送
    /// </summary>
    /// <param name="itemId"></param>
    /// <returns></returns>
    private bool isGive(int itemId)
    {
        //衣橱里是否有此礼物
        List<ItemSlotData> clothItemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        foreach (ItemSlotData data in clothItemList)
        {
            // A cloth bag match needs no positive Count, unlike the gift bag check below.
            if (data.MItemData != null && itemId == data.MItemData.BasicData.LogicID)
            {
                return true;
            }
        }
        //能流背包里是否有此礼物
        List<ItemSlotData> nengliuItemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (ItemSlotData data in nengliuItemList)
        {
            if (data.MItemData != null && itemId == data.MItemData.BasicData.LogicID && data.MItemData.BasicData.Count > 0)
            {
                return true;
            }
        }
        return false;
    }
}
