/*
 * Fills an item slot from an inventory record, from an item ID and count, or from a resource type.
 * It sets the icon, the rarity frame when one is assigned, and a count label shown only for counts
 * above 1. The two item initializers keep the table row so that ShowItemDesc can open the
 * description popup at the stored position, which SetPosition can change.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class ItemCommon : MonoBehaviour
{
    
    public Image level;
	public Image Icon;
    public SpriteDatabase IconDate;
    public SpriteDatabase LevelDate;
    public SpriteDatabase ResouceDate;
    public UIText count;
    private g_item item_;
    /// <summary>
    /// Popup position used until SetPosition supplies another.
    /// </summary>
    private Vector3 vec_ = new Vector3(0, 207, 0);
	
	public void Init(ItemSlotData data)
	{
		int ItemId = data.MItemData.BasicData.LogicID;
		g_item item = GameMgr.inst.g_item_k[ItemId];
	    item_ = item;
		count.text = data.MItemData.BasicData.Count.ToString();
		count.gameObject.SetActive(data.MItemData.BasicData.Count > 1);
        Icon.gameObject.SetActive(true);
        Icon.sprite = IconDate.find(item.Icon);
        // The frame sprite name is Level followed by the rarity value, so Rarity_Level 3 looks up
        // Level3.
        if(level != null) level.sprite = LevelDate.find("Level" + item.Rarity_Level);
	}

	public void Init(int itemId,int itemCount)
	{
	    // An unknown ID logs an error and hides the whole slot instead of showing it half filled.
	    if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
	    {
	        Debug.LogError("没有这个物品ID!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!" + "  itemId =  " + itemId);
	        gameObject.SetActive(false);
            return;
	    }
		g_item item = GameMgr.inst.g_item_k[itemId];
	    item_ = item;
		count.text = itemCount.ToString();
		count.gameObject.SetActive(itemCount > 1);

	    if (item != null)
	    {
            Icon.gameObject.SetActive(true);
            Icon.sprite = IconDate.find(item.Icon);
		if(level != null) level.sprite = LevelDate.find("Level" + item.Rarity_Level);
	    }
	    
	}

	public void InitResouce(int itemType,int itemCount)
	{
       Icon.gameObject.SetActive(true);
		//根据类型显示不同icon
		if(itemType == 2)
		{
		    // Types 2, 1, 50 and 7 map to fixed sprite names. Every other type uses Icon followed
		    // by the Essence enum name.
		    Icon.sprite = ResouceDate.find("IconDiamond");
		}
		else if (itemType == 1)
		{
		    Icon.sprite = ResouceDate.find("IconMoney");
		}
		else if (itemType == 50)
		{
		    Icon.sprite = ResouceDate.find("IconExp");
		}
	    else if (itemType == 7)
	    {
            Icon.sprite = ResouceDate.find("IconMedal");
	    }
		else 
		{ 
		    string s = "Icon" + GameEnumManager.PlayerAtrtrEnum.Essence;
            Icon.sprite = ResouceDate.find(s);
		}
		count.text = itemCount.ToString();
		count.gameObject.SetActive(itemCount > 1);
	}

	public void OnButtonClick()
	{
	}

    public void SetPosition(Vector3 vec)
    {
        vec_ = vec;
    }

    public void ShowItemDesc()
    {
		if (item_ == null)
		{    
			return;
		}
        UIWindowMgr.showItemDesc(item_.Item_ID, vec_);
	}

	public void HideItemDesc()
	{
        UIWindowMgr.hideDesc();
	}
    
}
