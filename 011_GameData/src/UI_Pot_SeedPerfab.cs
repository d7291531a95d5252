using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// 花种子预设
/// </summary>
public class UI_Pot_SeedPerfab : MonoBehaviour
{
    public Toggle PotTog;
    public UIText Number;
    public Image Icon;
    public SpriteDatabase SpriteData;//图标数据库

    private ItemSlotData itemdata;
    public ItemSlotData Itemdata
    {
        get { return itemdata; }
    }
    private UI_Pot.PotBaseData potData;

    /// <summary>
    /// pot defaults to null, but OnClickFlowerItem reads potData.apartmentId. This works only when
    /// a pot was passed here.
    /// </summary>
    public void Init(ItemSlotData Data,UI_Pot.PotBaseData pot = null)
    {
        potData = pot;
        itemdata = Data;
        Number.text = Data.MItemData.BasicData.Count.ToString();
        g_item gItem = GameMgr.inst.g_item_k[Data.MItemData.BasicData.LogicID];
        Icon.sprite = SpriteData.find(gItem.Icon);
    }

    public void NoNullInfo()
    {
        Number.gameObject.SetActive(false);
        Icon.gameObject.SetActive(false);
    }

    public void OnClickFlowerItem()
    {
        // An apartmentId of -1 means there is no target pot, so planting is skipped. Tiles made
        // with NoNullInfo have no item data and are also skipped.
        if (itemdata != null && potData.apartmentId != -1)
        {
            NetSender.Instance.RequestFlowerpotPlant(potData.apartmentId, itemdata);
        }
    }
}
