/*
 * Shows one stat row of a level-up panel, writing its name, old and new integers as text.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelUpItem : MonoBehaviour {

	public UIText textName;
	public UIText textOld;
	public UIText textNew;

	public int Name
	{
		set
		{
			textName.text = value + "";
		}
	}
	public int Old
	{
		set
		{
			textOld.text = value + "";
		}
	}
	public int New
	{
		set
		{
			textNew.text = value + "";
		}
	}
}
