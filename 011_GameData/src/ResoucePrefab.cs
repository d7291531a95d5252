/*
 * Sets a resource entry's icon from the sprite database for item types 2, 1 and 50, leaves the
 * icon unchanged for other types, and writes the count as text.
 */
using UnityEngine;
using UnityEngine.UI;

public class ResoucePrefab : MonoBehaviour {
    public Image level;
    public Image Icon;
    public SpriteDatabase IconDate;
    public UIText Number;

    public void Init(int itemType, int itemCount) {
        if (itemType == 2) {
            Icon.sprite = IconDate.find("IconDiamond");
        }
        if (itemType == 1) {
            Icon.sprite = IconDate.find("IconMoney");
        }
        if (itemType == 50) {
            Icon.sprite = IconDate.find("IconExp");
        }
        Number.text = itemCount.ToString();
    }
}
