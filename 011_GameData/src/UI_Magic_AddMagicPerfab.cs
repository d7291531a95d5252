/*
 * Gem button in the add-magic panel: it reads how many of one item the magic bag holds and keeps a
 * shown count that goes down as gems are picked and back up, no higher than the bag count, as they
 * are removed. Clicking passes the item to the panel only while some are left.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UI_Magic_AddMagicPerfab : MonoBehaviour
{
    public int MagicItemId = -1;
    public UI_AddMagicPanel MagicPanel;
    public UIText Number;
    public string IconName = string.Empty;

    private int MagicItemNum;
    /// <summary>
    /// Upper bound for UpdateAddNum, set from the bag count in InitInfo.
    /// </summary>
    private int MaxNum = 0;

    public void InitInfo()
    {
        List<ItemSlotData> list = ItemDataManager.Instance.GetItemDataList(ItemSlotType.MAGIC_BAG);
        foreach (var item in list)
        {
            if (item != null)
            {
                if (item.MItemData != null)
                {
                    // A LogicID of -1 marks an empty bag slot and is skipped.
                    if (item.MItemData.BasicData.LogicID == -1)
                    {
                        continue;
                    }
                    // The first matching slot sets both the count and the cap; with no match both
                    // keep their earlier values.
                    if (item.MItemData.BasicData.LogicID == MagicItemId)
                    {
                        MagicItemNum = item.MItemData.BasicData.Count;
                        MaxNum = item.MItemData.BasicData.Count;
                        break;
                    }
                }
            }
        }
        Number.text = MagicItemNum.ToString();
    }

    public void UpdateNum()
    {
        MagicItemNum--;
        // Clamped so repeated picks never show a negative count.
        if (MagicItemNum < 0)
        {
            MagicItemNum = 0;
        }
        Number.text = MagicItemNum.ToString();
    }


    public void UpdateAddNum()
    {
        MagicItemNum++;
        // Clamped to the bag count, e.g. MaxNum 3 and count 3 stays 3.
        if (MagicItemNum > MaxNum)
        {
            MagicItemNum = MaxNum;
        }
        Number.text = MagicItemNum.ToString();
    }

    public void OnBtnClick()
    {
        if (MagicItemNum > 0)
        {
            MagicPanel.OnClickGemstone(MagicItemId, IconName);
        }
    }
}
