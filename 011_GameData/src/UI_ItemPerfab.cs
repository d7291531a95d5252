/*
 * Shows one item as an icon, a rarity frame and a count, reading item data from GameMgr's g_item_k
 * table. When the view is built from an ItemSlotData, a click passes that slot to ShowPanel.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_ItemPerfab : MonoBehaviour
{
    public UnityEngine.UI.Image level;

    public Image Icon;
    public SpriteDatabase IconDate;
    public SpriteDatabase LevelDate;
    public UIText Number;

    public UI_ShipBag_ShowItem ShowPanel;

    private ItemSlotData _Data;

    public ItemSlotData Data
    {
        get
        {
            return _Data;
        }
        set
        {
            _Data = value;
        }
    }


    public void Init(ItemSlotData data)
    {
        _Data = data;
        int ItemId = data.MItemData.BasicData.LogicID;
        g_item item = GameMgr.inst.g_item_k[ItemId];

        Number.text = data.MItemData.BasicData.Count.ToString();
        Icon.sprite = IconDate.find(item.Icon);
        // The frame sprite name is Level plus the rarity, so rarity 3 looks up Level3.
        level.sprite = LevelDate.find("Level" + item.Rarity_Level);
    }

    /// <summary>
    /// Clears _Data, so OnButtonClick does nothing here unless Data is assigned separately.
    /// </summary>
    public void Init(int itemId, int itemCount)
    {
        _Data = null;
        // An unknown id logs an error and leaves the icon, frame and count unchanged.
        if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
        {
            Debug.LogError("没有这个物品ID!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!    ");
            return;
        }
        g_item item = GameMgr.inst.g_item_k[itemId];
        Number.text = itemCount.ToString();
        if (item != null)
        {
            Icon.sprite = IconDate.find(item.Icon);
            level.sprite = LevelDate.find("Level" + item.Rarity_Level);
        }

    }


    public void OnButtonClick()
    {
        if (_Data != null)
            if (ShowPanel != null)
            {
                ShowPanel.Init(_Data);
            }

    }



}
