/*
 * Gem slot in the add-magic panel: it shows the placed gem's icon or a placeholder, and clicking a
 * filled slot empties it and tells the panel which gem was removed.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Magic_Choice : MonoBehaviour
{
    public int GemstoneId = -1;
    public Image Icon;
    public SpriteDatabase AttrDatabase;
    public UI_AddMagicPanel MagicPanel;

    public void InitInfo(int itemId, string iconName = "")
    {
        GemstoneId = itemId;
        if (itemId > 0)
        {
            Icon.sprite = AttrDatabase.find(iconName);
        }
        else
        {
            Icon.sprite = AttrDatabase.find("Stone_A");
        }
    }

    public void OnClickBtn()
    {
        if (GemstoneId > 0)
        {
            // The id is saved first because InitInfo resets GemstoneId to -1.
            int removeGemstoneId = GemstoneId;
            InitInfo(-1, string.Empty);
            MagicPanel.OnClickClearGemstone(removeGemstoneId);
        }
    }
}
