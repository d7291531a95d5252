using UnityEngine;

/// <summary>
/// Entry point that forwards each request to its dialog; each dialog resets its own state when
/// opened.
/// </summary>
public class UIDialogManage : MonoBehaviour {

    /// <summary>
    /// 消息提示面板;
    /// </summary>
    public MessageBoxText MessageBox;

    /// <summary>
    /// 赠送物品面板;
    /// </summary>
    public GiveDialog MGiveDialog;

    /// <summary>
    /// 出售物品面板;
    /// </summary>
    public SellDialog MSellDialog;
    /// <summary>
    /// 购买物品面板;
    /// </summary>
    public BuyDialog MBuyDialog;

    /// <summary>
    /// 确定取消消息提示框;
    /// </summary>
    /// <param name="callback"></param>
    /// <param name="content"></param>
    public void ShowMessageBoxYN(System.Action<bool> callback, string content,string _textYes="", string _textNo="")
    {
        // Empty label strings let the message box use its default yes and no keys.
        MessageBox.ShowMessageBoxText(callback, content, _textYes, _textNo);
       
    }

    /// <summary>
    /// 赠送面板;
    /// </summary>
    public void ShowDialogInfo(int itemId, int itemNum, System.Action cancel, System.Action<int, int> ok)
    {
        MGiveDialog.ShowDialog(itemId, itemNum, cancel, ok);
    }

    /// <summary>
    /// 出售面板;
    /// </summary>
    public void ShowSellDialog(ItemSlotData itemData, System.Action cancel, System.Action<ItemSlotData, int> ok)
    {
        MSellDialog.ShowDialog(itemData, cancel, ok);
    }

    /// <summary>
    /// 购买面板;
    /// </summary>
    public void ShowBuyDialog(rennotia.Shop_Goods itemData, System.Action cancel, System.Action<int> ok)
    {
        MBuyDialog.ShowDialog(itemData, cancel, ok);
    }
  

}
