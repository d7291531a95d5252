/*
 * Fills one award button: it sets an optional title, click callback, icon sprite and payload
 * object, then makes the button visible. When an icon name is given, the title is wrapped in a
 * color format string chosen by that name. The title must therefore be set before the sprite,
 * either earlier or in the same call, for the color to apply.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class BaseAwardObj : MonoBehaviour
{
    public Button button;
    public Text title;
    public Image image;
    public SpriteDatabase spriteDatabase;
    [HideInInspector]
    public object obj;

    public void Initial(string spriteName = null, string titleName = null, Action cb = null, object obj = null)
    {
        if (titleName != null)
        {
            title.text = titleName;
        }
        if (cb != null)
        {
            // Each call with a callback adds another listener and never removes earlier ones, so
            // after repeated Initial calls one click runs every callback added so far.
            button.onClick.AddListener(() =>
            {
                cb();
            });
        }
        if (spriteName != null)
        {
            image.sprite = spriteDatabase.find(spriteName);
            // Runs after the title assignment above, so a titleName passed in the same call is the
            // text that gets colored.
            ChangeColor(spriteName);
        }
        if (obj != null)
        {
            this.obj = obj;
        }
        button.gameObject.SetActive(true);
    }

    private void ChangeColor(string type)
    {
        // Icon names not listed below hit the default case and leave the title text as it was.
        string originStr = this.title.text;
        switch (type)
        {
            case "IconLight":
                originStr = string.Format(GUIFontColor.LightColor, originStr);
                break;
            case "IconDark":
                originStr = string.Format(GUIFontColor.DarkColor, originStr);
                break;
            case "IconWind":
                originStr = string.Format(GUIFontColor.WindColor, originStr);
                break;
            case "IconFire":
                originStr = string.Format(GUIFontColor.FireColor, originStr);
                break;
            case "IconWater":
                originStr = string.Format(GUIFontColor.WaterColor, originStr);
                break;
            case "IconLand":
                originStr = string.Format(GUIFontColor.LandColor, originStr);
                break;
            default:
                break;
        }
        this.title.text = originStr;
    }
}
