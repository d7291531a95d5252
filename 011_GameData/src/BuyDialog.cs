/*
 * Drives a purchase quantity popup. ShowDialog clears the previous showing, loads the goods' unit
 * price and remaining purchase allowance, sets the item and currency icons, stores the caller's
 * cancel and confirm callbacks and activates the panel. The min, max, minus and add buttons and
 * the typed value all change one current quantity. Each change rewrites the quantity field and the
 * total, which is unit price times quantity. Cancel or confirm runs the matching stored callback,
 * with confirm passing the clamped quantity, and then hides the panel.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class BuyDialog : MonoBehaviour {

    /// <summary>
    /// 物品Icon
    /// </summary>
    public Image ItemIcon;

    public Image ItemCurrencyIcon;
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
    public InputField BuyNumText;

    /// <summary>
    /// 总价
    /// </summary>
    public UIText BuyTotalPrice;

    /// <summary>
    /// Upper bound for the quantity: what is still purchasable for the current goods.
    /// </summary>
    private int nMaxNum;
    private int nItemId;
    private int nCurrentNum = 1;
    private int nItemBuyPrice = 1;
    private System.Action nCancelAction;
    private System.Action<int> nOkAction;

    /// <summary>
    /// 显示购买弹出框面板;
    /// </summary>
    /// <param name="itemData">商品数据</param>
    /// <param name="cancel">取消委托</param>
    /// <param name="ok">确定委托</param>
    public void ShowDialog(Shop_Goods itemData, System.Action cancel, System.Action<int> ok)
    {
        Reset();
        // Example: limitCount 10 with haveBuyCount 3 gives a maximum of 7. When nothing is left,
        // this is 0 or below, while the quantity still starts at 1.
        nMaxNum = itemData.limitCount - itemData.haveBuyCount;
        nItemId = itemData.itemId;
        nItemBuyPrice = itemData.price;

        // A null row leaves the icon cleared by Reset.
        g_item excelItemData = GameMgr.inst.g_item_k[nItemId];
        if (excelItemData != null)
        {
            ItemIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(excelItemData.Icon);
        }

        ItemMaxNum.text = nMaxNum.ToString();
        BuyNumText.text = nCurrentNum.ToString();

        //设置货币ICON
        if(itemData.currencyType == 1)
        {
            // Each listed currency code picks a fixed sprite name. Any other code leaves the
            // currency icon as it was, since Reset does not clear it.
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
        }
        else if (itemData.currencyType == 2)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
        }
        else if (itemData.currencyType == 8)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
        }
        else if (itemData.currencyType == 9)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
        }
        else if (itemData.currencyType == 57)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin2");
        }
        else if (itemData.currencyType == 7)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
        }
        else if (itemData.currencyType == 60)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
        }
      
        ItemPrice.text = nItemBuyPrice.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();

        this.nCancelAction = cancel;
        this.nOkAction = ok;
        gameObject.SetActive(true);
    }

    /// <summary>
    /// 点击最小值;
    /// </summary>
    public void OnClickMinBtn()
    {
        nCurrentNum = 1;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击最大值;
    /// </summary>
    public void OnClickMaxBtn()
    {
        nCurrentNum = nMaxNum;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击减少按钮;
    /// </summary>
    public void OnClickMinusBtn()
    {
        // Minus stops at 1 and add stops at the allowance; at either bound the click changes
        // nothing.
        if(nCurrentNum <= 1)
        {
            return;
        }

        nCurrentNum -= 1;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 点击增加按钮;
    /// </summary>
    public void OnClickAddBtn()
    {
        if(nCurrentNum >= nMaxNum)
        {
            return;
        }

        nCurrentNum += 1;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// 更新数量;
    /// </summary>
    public void UpdateGiveNum()
    {
        // Reads the typed text with StrParser, clamps it to 1..max and writes the normalized
        // number back with a fresh total. Example: typing 50 with 7 left gives 7, and typing 0
        // gives 1.
        int num = StrParser.ParseDecInt(BuyNumText.text, 1);
        if (num < 1)
        {
            num = 1;
        }
        else if (num > nMaxNum)
        {
            num = nMaxNum;
        }
        nCurrentNum = num;

        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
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
        // Takes the quantity from the current field text, clamped as in UpdateGiveNum, so a typed
        // value that was never normalized is still bounded before it is reported.
        UpdateGiveNum();
        if (nCurrentNum > nMaxNum)
        {
            nCurrentNum = nMaxNum;
        }

        if (nOkAction != null)
        {
            nOkAction(nCurrentNum);
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Unity also calls a method named Reset in the Editor when the component is added or reset.
    /// The unit price, ItemPrice and BuyTotalPrice are not cleared here; ShowDialog overwrites
    /// them.
    /// </summary>
    private void Reset()
    {
        ItemIcon.sprite = null;
        ItemMaxNum.text = string.Empty;
        BuyNumText.text = string.Empty;

        nMaxNum = 0;
        nItemId = 0;
        nCurrentNum = 1;
        nCancelAction = null;
        nOkAction = null;
    }

}
