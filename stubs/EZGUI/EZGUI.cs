/*
 * Stand-in for the EZGUI sprite components that 011's EZGUI/Common/SlotsWealthGroupAndPanels.cs uses
 * (PackedSprite, SpriteText), written from the game's calls; not the vendor's code. Nothing is
 * drawn: a PackedSprite keeps the size it is given.
 */
using UnityEngine;

public class PackedSprite : MonoBehaviour
{
    public float width;
    public float height;

    public void SetSize(float width, float height)
    {
        this.width = width;
        this.height = height;
    }
}

public class SpriteText : MonoBehaviour
{
}
