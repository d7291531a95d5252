using UnityEngine;

using UnityEngine.UI;

public class BagItemPrefab : MonoBehaviour
{
	public Image Icon;
	public Image Level;
	public UIText Num;
	private ItemSlotData data;
    public Toggle Btn;
    public GameObject ShopInfo;
    public GameObject DreamIcon;

	/// <summary>
	/// The GameObject is renamed to "goods" plus the logic ID, so tiles for the same item share a
	/// name.
	/// </summary>
	public void InitData(ItemSlotData goods)
	{
		data = goods;
        g_item g_item = GameMgr.inst.g_item_k[data.MItemData.BasicData.LogicID];
        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(g_item.Icon);
        Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(g_item.Rarity_Level.ToString());
		Num.text = data.MItemData.BasicData.Count.ToString();
        
        name = "goods" + goods.MItemData.BasicData.LogicID;
	}

    public void InitNoItem()
    {
        ShopInfo.SetActive(false);
    }

    /// <summary>
    /// This overload leaves data unset, so Data stays null for tiles filled this way.
    /// </summary>
    public void InitData(int itemId, int itemNum)
    {
        g_item g_item = GameMgr.inst.g_item_k[itemId];
        Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(g_item.Icon);
        Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon(g_item.Rarity_Level.ToString());
        Num.text = itemNum.ToString();
    }

    public ItemSlotData Data
    {
        get { return data; }
    }
}
