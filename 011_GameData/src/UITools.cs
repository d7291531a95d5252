/*
 * Static UI helpers that build sprite and style names from byte rarity or profession codes, grey
 * out buttons and images by swapping their material, and find a component on an object or its
 * nearest ancestor.
 */
using UnityEngine;
using UnityEngine.UI;

public class UITools {

	public static string getItemBorderSprite(byte rarity)
    {
		return "frame_item_" + rarity;
    }

	/// <summary>
	/// Rarities 1 to 4 have their own style; 0 and anything above 4 fall through to golden.
	/// </summary>
	public static string getItemCellNameStyle(byte rarity){
		if (1 == rarity) {
			return "itemCell_name_white";
		} else if (2 == rarity) {
			return "itemCell_name_green";
		} else if (3 == rarity) {
			return "itemCell_name_blue";
		} else if (4 == rarity) {
			return "itemCell_name_purple";
		} else {
			return "itemCell_name_golden";
		}
	}

	public static string getCardProfIconName(byte prof){
		return "card_prof_" + prof;
	}

	public static string getHeroRarityIconName(byte rarity){
		return "flag_" + rarity;
	}

	public static string getSoldierRarityIconName(byte rarity){
		switch (rarity) {
		case (byte)1:
			return "flag_1";
		case (byte)2:
			return "flag_2";
		case (byte)3:
			return "flag_4";
		case (byte)4:
			return "flag_7";
		case (byte)5:
			return "flag_11";
		}
		// Rarities outside 1 to 5 give an empty name.
		return string.Empty;
	}

	public static void SetButtonGreyYN(Button btn,bool isSetGrey)
	{
		if(btn == null)
		{
			return;
		}
		
		// The grey state both blocks clicks and swaps in the shared grey material from the game
		// data manager; null restores the graphic's default material.
		if(isSetGrey)
		{
			btn.interactable = false;
			btn.targetGraphic.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;;
		}else{
			btn.interactable = true;
			btn.targetGraphic.material = null;
		}
	}

	public static void SetImageGreyYN(Image img,bool isSetGrey)
	{
		if(img == null)
		{
			return;
		}
		
		if(isSetGrey)
		{
			img.material = Singleton<Globals>.Instance.MGameDataManager.DefaultGrey;
		}else{
			img.material = null;
		}
	}

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if(go == null)
		{
			return null;
		}
		
		var comp = go.GetComponent<T>();
		
		// Walks up parent transforms and stops at the first match or at the root, so null means
		// none was found.
		if (comp == null)
		{
			var t = go.transform.parent;
			while (t != null && comp == null)
			{
				comp = t.gameObject.GetComponent<T>();
				t = t.parent;
			}
		}
		return comp;
	}
}
