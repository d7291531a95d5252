/*
 * One reward cell in the gift panel: Init parses a "type,id,count" entry and sets the icon and
 * amount. The item description hooks do something only when the entry was an item.
 */
using System;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class WelfareGiftItem : MonoBehaviour
{
	public Image Icon;
	public UIText Num;
	
	private g_item item_;
	
	
	
	private Vector3 vec_ = new Vector3(0, 90, 0);
	
	public void Init(string reward)
	{
		string[] strings = reward.Split(',');
		// Fields that fail to parse become -1; the entry must still have at least three fields.
		int type = StrParser.ParseDecInt(strings[0], -1);
		int id = StrParser.ParseDecInt(strings[1], -1);
		int count = StrParser.ParseDecInt(strings[2], -1);
		
		// Types other than 1, 2 and 901 keep whatever icon the cell already had.
		if (type == 1)
		{
			Icon.sprite =  Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");
		}
		else if (type == 2)
		{
			Icon.sprite =  Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
		}
		else if (type == 901)
		{
			item_ = GameMgr.inst.g_item_k[id];
			Icon.sprite =  Globals.Instance.mSpriteDatabaseManager.getItemIcon(item_.Icon);
		}
		
		Num.text = "X " + count;
	}

	public void ShowItemDesc()
	{
		// item_ is set only by type 901 entries.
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
