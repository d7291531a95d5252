using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Detail panel of the bag: the selected item's icon, name, count, description, what it adds and
/// its sell price, with the sell and use buttons the item table allows. A gift pack's use opens it.
/// </summary>
public class UI_ShipBag_ShowItem : MonoBehaviour
{
    public Image Icon;
    public UIText Name;
    public UIText Number;
    public UIText Desc;
    public UIText AttributeDesc;
    public UIText SellPrice;
    public Button SellBtn;
    public Button UseBtn;

    private ItemSlotData mData;

    public void Init(ItemSlotData data)
    {
        mData = data;
        if (data == null || data.MItemData == null || !GameMgr.inst.g_item_k.ContainsKey(data.MItemData.BasicData.LogicID))
        {
            gameObject.SetActive(false);
            return;
        }
        gameObject.SetActive(true);
        g_item item = GameMgr.inst.g_item_k[data.MItemData.BasicData.LogicID];
        Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(item.Icon);
        Name.text = Localization.findLocText(item.Item_Name);
        Number.text = data.MItemData.BasicData.Count.ToString();
        Desc.text = Localization.findLocText(item.Item_Des);
        SellPrice.text = item.Sell_Price.ToString();
        SellBtn.gameObject.SetActive(item.Is_Sell == 1);
        UseBtn.gameObject.SetActive(item.Is_Use == 1 || item.Item_Type == (int)ItemTypeEnum.Pack);
        AddAttributeDesc();
    }

    /// <summary>
    /// Lists the stats the selected item adds, e.g. "+5" art and "+3" charm.
    /// </summary>
    public void AddAttributeDesc()
    {
        if (mData == null || mData.MItemData == null || !GameMgr.inst.g_item_k.ContainsKey(mData.MItemData.BasicData.LogicID))
        {
            AttributeDesc.text = string.Empty;
            return;
        }
        g_item item = GameMgr.inst.g_item_k[mData.MItemData.BasicData.LogicID];
        string desc = string.Empty;
        desc += Attribute(GUIFontColor.LandColor, item.Role_Art);
        desc += Attribute(GUIFontColor.WaterColor, item.Role_Sports);
        desc += Attribute(GUIFontColor.FireColor, item.Role_Technology);
        desc += Attribute(GUIFontColor.WindColor, item.Role_Language);
        desc += Attribute(GUIFontColor.DarkColor, item.Role_Math);
        desc += Attribute(GUIFontColor.LightColor, item.Role_Literature);
        desc += Attribute(GUIFontColor.EnergyColor, item.Role_Now_Energy);
        desc += Attribute(GUIFontColor.Initimacy, item.Girl_Intimacy);
        AttributeDesc.text = desc;
    }

    static string Attribute(string color, int value)
    {
        return value > 0 ? string.Format(color, "+" + value) + " " : string.Empty;
    }

    /// <summary>
    /// The sell dialog chooses how many; its OK sends the sell request (C2GS_SELL_ITEM: the slot and the count), whose reply refreshes the bag through UI_ShipBag.SellRefreshShipBag.
    /// </summary>
    public void OnClickSellBtn()
    {
        if (mData == null || mData.MItemData == null)
        {
            return;
        }
        UIWindowMgr.ShowSellDialog(mData, (slot, num) => NetSender.Instance.RequestSellItem(slot, num));
    }

    /// <summary>
    /// A gift pack is opened (OPEN_ITEMPACKAGE_REQ); any other
    /// item is used once on the player.
    /// </summary>
    public void OnClickUseBtn()
    {
        if (mData == null || mData.MItemData == null)
        {
            return;
        }
        g_item item = GameMgr.inst.g_item_k[mData.MItemData.BasicData.LogicID];
        if (item.Item_Type == (int)ItemTypeEnum.Pack)
        {
            NetSender.Instance.RequestOpenItemPackage(mData);
            return;
        }
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestUseItem(mData, -1, 0);
    }
}
