/*
 * Shows a currency or resource reward amount, choosing the icon and text style by type code.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Battle_Victory_Money : MonoBehaviour 
{
	public UIText Number;
	public Image Icon;
	public Sprite Money;
	public Sprite Diamond;
	public UITextStyle mone;
	public UITextStyle Diam;
	public SpriteDatabase dateBase;//图片库

	public void Init(int num , int type){
		Number.text = num.ToString();
		// Types 1, 2, 55, 50 and 7 map to their named icons. Only type 1 uses the money style. Any
		// other code falls back to the Exp icon with the diamond style.
		if(type == 1){
			Icon.sprite = dateBase.find("IconMoney");
			Number.style = mone;
		}else if(type ==2){
			Icon.sprite = dateBase.find("IconDiamond");
			Number.style = Diam;
		}else if(type == 55){
			Icon.sprite = dateBase.find("IconEssence");
			Number.style = Diam;
		}else if(type == 50){
            Icon.sprite = dateBase.find("IconExp");
            Number.style = Diam;
        } else if (type == 7){
			Icon.sprite = dateBase.find("IconMedal");
			Number.style = Diam;
		}else{
			Number.style = Diam;
			Icon.sprite = dateBase.find("Icon"+GameEnumManager.PlayerAtrtrEnum.Exp.ToString());	
		}
	}
}
