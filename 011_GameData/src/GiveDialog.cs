/*
 * Runs a gift quantity popup. ShowDialog clears the previous showing, takes the item ID and the
 * caller's upper limit, stores the cancel and confirm callbacks, fills the name, limit and
 * quantity fields and activates the panel. The step buttons and the typed value change one current
 * quantity, and minus and add show a tip instead of moving past 1 or the limit. Confirm passes the
 * item ID and the clamped quantity to the stored callback, and both confirm and cancel hide the
 * panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class GiveDialog : MonoBehaviour {

    /// <summary>
    /// 物品名称;
    /// </summary>
    public UIText ItemName;

    /// <summary>
    /// 可赠送数量;
    /// </summary>
    public UIText ItemMaxNum;

    /// <summary>
    /// 赠送数量;
    /// </summary>
    public InputField GiveNumText;

    private int nMaxNum;
    private int nItemId;
    private int nCurrentNum = 1;
    private System.Action nCancelAction;
    /// <summary>
    /// Called with the item ID first and the quantity second.
    /// </summary>
    private System.Action<int, int> nOkAction;

    /// <summary>
    /// 显示赠送弹出框面板;
    /// </summary>
    /// <param name="itemId">物品ID</param>
    /// <param name="itemNum">赠送数量上限</param>
    /// <param name="cancel">取消委托</param>
    /// <param name="ok">确定委托</param>
    public void ShowDialog(int itemId, int itemNum, System.Action cancel, System.Action<int, int> ok)
    {
        Reset();
        nMaxNum = itemNum;
        nItemId = itemId;

        this.nCancelAction = cancel;
        this.nOkAction = ok;

        RefreshInterface();
        gameObject.SetActive(true);      
    }

    private void RefreshInterface()
    {
        // A null row leaves the name blank from Reset; the quantity field always starts at 1 here.
        g_item item = GameMgr.inst.g_item_k[nItemId];
        if (item != null)
        {
            ItemName.text = item.Item_Name;
        }
        ItemMaxNum.text = nMaxNum.ToString();
        GiveNumText.text = nCurrentNum.ToString();
    }

    /// <summary>
    /// 点击最小值;
    /// </summary>
    public void OnClickMinBtn()
    {
        nCurrentNum = 1;
        GiveNumText.text = nCurrentNum.ToString();
    }

    /// <summary>
    /// 点击最大值;
    /// </summary>
    public void OnClickMaxBtn()
    {
        // Jumps straight to the limit, without the tip that the add button shows at its bound.
        nCurrentNum = nMaxNum;
        GiveNumText.text = nCurrentNum.ToString();
    }

    /// <summary>
    /// 点击减少按钮;
    /// </summary>
    public void OnClickMinusBtn()
    {
        if(nCurrentNum <= 1 )
        {
            UIWindowMgr.showTips("12084", true);
            return;
        }

        nCurrentNum -= 1;
        GiveNumText.text = nCurrentNum.ToString();
    }

    /// <summary>
    /// 点击增加按钮;
    /// </summary>
    public void OnClickAddBtn()
    {
        if (nCurrentNum >= nMaxNum)
        {
            UIWindowMgr.showTips("12085", true);
            return;
        }

        nCurrentNum += 1;
        GiveNumText.text = nCurrentNum.ToString();
    }

    /// <summary>
    /// 更新数量;
    /// </summary>
    public void UpdateGiveNum()
    {
        // Example: with a limit of 5, typing 9 becomes 5 and typing -3 becomes 1, and the field is
        // rewritten with the clamped number.
        int num = StrParser.ParseDecInt(GiveNumText.text, 1);
        if(num < 1)
        {
            num = 1;
        }
        else if(num > nMaxNum)
        {
            num = nMaxNum;
        }
        nCurrentNum = num;
                                                         
        GiveNumText.text = nCurrentNum.ToString();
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
        // Confirm re-reads the field, so a typed number is clamped before the item ID and count
        // are reported.
        UpdateGiveNum();
        if(nCurrentNum > nMaxNum)
        {
            nCurrentNum = nMaxNum;
        }

        if (nOkAction != null)
        {
            nOkAction(this.nItemId, nCurrentNum);
        }
        gameObject.SetActive(false);
    }

    private void Reset()
    {
        ItemName.text = string.Empty;
        ItemMaxNum.text = string.Empty;
        GiveNumText.text = string.Empty;

        nMaxNum = 0;
        nItemId = 0;
        nCurrentNum = 1;
        nCancelAction = null;
        nOkAction = null;
    }

}
