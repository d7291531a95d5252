/*
 * Shows one reward item's icon, looked up from its g_item data, with its count such as "X3".
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Battle_VictoryItem : MonoBehaviour
{
	public Image Icon;
	public UIText Number;
	public SpriteDatabase IconDataBase;//图片库
	g_item itemData;
	public void Init(g_item item,int number = 1){
		gameObject.SetActive(true);
		itemData = item;
		Icon.sprite = IconDataBase.find(itemData.Icon);
		Number.text = "X"+number;
	}
}
