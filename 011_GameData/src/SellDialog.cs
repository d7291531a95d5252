/*
 * Runs a sale quantity popup for one inventory slot. ShowDialog clears the previous showing, takes
 * the slot's count as the upper limit, stores the callbacks and fills the icon, unit sell price,
 * limit, quantity and total. Step buttons and the typed value change one current quantity between
 * 1 and the limit, and each change rewrites the field and the total, unit price times quantity.
 * Confirm hands the original slot and the clamped quantity to the stored callback, and both cancel
 * and confirm hide the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class SellDialog : MonoBehaviour {

    /// <summary>
    /// 物品Icon
    /// </summary>
    public Image ItemIcon;

    /// <summary>
    /// 物品单价
    /// </summary>
    public UIText ItemPrice;

    /// <summary>
    /// 物品可售数量
    /// </summary>
    public UIText ItemMaxNum;

    /// <summary>
    /// 出售数量
    /// </summary>
    public InputField SellNumText;

    /// <summary>
    /// 总价
    /// </summary>
    public UIText SellTotalPrice;

    private int nMaxNum;
    private int nItemId;
    private int nCurrentNum = 1;
    /// <summary>
    /// Reset does not clear this, so when the table row is null the price of the previously shown
    /// item stays in use.
    /// </summary>
    private int nItemSellPrice = 1;
    private System.Action nCancelAction;
    private System.Action<ItemSlotData, int> nOkAction;
    /// <summary>
    /// Passed back as is to the confirm callback.
    /// </summary>
    private ItemSlotData mItemData;

    /// <summary>
    /// 显示出售弹出框面板;
    /// </summary>
    /// <param name="itemData">物品数据</param>
    /// <param name="cancel">取消委托</param>
    /// <param name="ok">确定委托</param>
    public void ShowDialog(ItemSlotData itemData, System.Action cancel, System.Action<ItemSlotData, int> ok)
    {
        Reset();
        mItemData = itemData;
        // Example: a slot holding 12 lets the quantity range from 1 to 12.
        nMaxNum = itemData.MItemData.BasicData.Count;
        nItemId = itemData.MItemData.BasicData.LogicID;
    
        this.nCancelAction = cancel;
        this.nOkAction = ok;

        RefreshInterface();
        gameObject.SetActive(true);
    }

    private void RefreshInterface()
    {
        g_item excelItemData = GameMgr.inst.g_item_k[nItemId];
        if(excelItemData != null)
        {
            ItemIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(excelItemData.Icon);
            // The unit price comes from the item table, not from the slot.
            nItemSellPrice = excelItemData.Sell_Price;
        }       
        ItemMaxNum.text = nMaxNum.ToString();
        SellNumText.text = nCurrentNum.ToString();
        ItemPrice.text = nItemSellPrice.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击最小值;
    /// </summary>
    public void OnClickMinBtn()
    {
        nCurrentNum = 1;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击最大值;
    /// </summary>
    public void OnClickMaxBtn()
    {
        nCurrentNum = nMaxNum;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击减少按钮;
    /// </summary>
    public void OnClickMinusBtn()
    {
        if (nCurrentNum <= 1)
        {
            return;
        }

        nCurrentNum -= 1;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击增加按钮;
    /// </summary>
    public void OnClickAddBtn()
    {
        if (nCurrentNum >= nMaxNum)
        {
            return;
        }

        nCurrentNum += 1;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 更新数量;
    /// </summary>
    public void UpdateGiveNum()
    {
        // Example: with unit price 30 and 12 owned, typing 20 clamps to 12 and the total becomes
        // 360. A value below 1 becomes 1.
        int num = StrParser.ParseDecInt(SellNumText.text, 1);
        if (num < 1)
        {
            num = 1;
        }
        else if (num > nMaxNum)
        {
            num = nMaxNum;
        }
        nCurrentNum = num;

        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击取消按钮;
    /// </summary>
    public void OnClickCancelBtn()
    {
        if (nCancelAction != null)
        {
            nCancelAction();
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// 点击确定按钮;
    /// </summary>
    public void OnClickOkBtn()
    {
        // Re-reads the field so a typed value is clamped and priced before the slot and quantity
        // are reported.
        UpdateGiveNum();
        if (nCurrentNum > nMaxNum)
        {
            nCurrentNum = nMaxNum;
        }

        if (nOkAction != null)
        {
            nOkAction(mItemData, nCurrentNum);
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the previous showing's icon, texts, counts and callbacks. ItemPrice and
    /// SellTotalPrice are left for RefreshInterface to overwrite.
    /// </summary>
    private void Reset()
    {
        ItemIcon.sprite = null;
        ItemMaxNum.text = string.Empty;
        SellNumText.text = string.Empty;

        nMaxNum = 0;
        nItemId = 0;
        nCurrentNum = 1;
        nCancelAction = null;
        nOkAction = null;
    }

}
