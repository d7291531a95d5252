/*
 * Shows an item popup with localized name and description at the given local position. An unknown
 * ID returns early and leaves the popup as it was.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class ItemDesc : MonoBehaviour
{
    public UIText Name;

    public UIText Desc;

    public void Init(int itemId , Vector3 positon)
    {
	    if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
	    {
	        return;
	    }
		g_item item = GameMgr.inst.g_item_k[itemId];
        Name.text = Localization.findLocText(item.Item_Name);
	    Desc.text = Localization.findLocText(item.Item_Des);

        transform.localPosition = positon;
        gameObject.SetActive(true);
    }
    
    public void HideDesc()
    {
        gameObject.SetActive(false);
    }
}
