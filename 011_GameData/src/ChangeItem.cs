/*
 * Shows one item slot. Init stores the slot data, looks the item up by its logic ID, and fills in
 * the count, icon and rarity frame. IsGive and IsOnClick each switch a pair of child objects to
 * show the given state and the selected state.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChangeItem : MonoBehaviour
{
    public Image level;
    public Image Icon;
    public SpriteDatabase IconDate;
    public SpriteDatabase LevelDate;
    public UIText Number;
    public Button Btn;
    public GameObject BtnClick;
    public GameObject isCheck;

    public GameObject NoGiveObj;
    public GameObject GiveObj;
    
    private ItemSlotData _Data;

    private bool isOnClick;

    private bool isGive_;

    /// <summary>
    /// Setting this switches the click highlight and the check mark together, so the two always
    /// match.
    /// </summary>
    public bool IsOnClick
    {
        set
        {
            BtnClick.SetActive(value);
            isCheck.SetActive(value);
            isOnClick = value;
        }
        get { return isOnClick; }
    }

    public ItemSlotData Data
    {
        set { _Data = value; }
        get { return _Data; }
    }

    public bool IsGive
    {
        get { return isGive_; }
        set
        {
            isGive_ = value;
            this.GiveObj.SetActive(isGive_);
            this.NoGiveObj.SetActive(!isGive_);
        }
    }

    /// <summary>
    /// The data is stored before the lookup, so an unknown ID leaves the new data in place while
    /// the visuals and given state keep their old values.
    /// </summary>
    public void Init(ItemSlotData data, bool isGive)
    {
        _Data = data;


        int LogicID = (int)data.MItemData.BasicData.LogicID;

        if (!GameMgr.inst.g_item_k.ContainsKey(LogicID))
        {
            Debug.LogError("No Item   ID = " + LogicID);
            return;
        }


        g_item g_item = GameMgr.inst.g_item_k[LogicID];
        Number.text = data.MItemData.BasicData.Count.ToString();
        Icon.sprite = IconDate.find(g_item.Icon);
        // The frame sprite name is built from the rarity level, so rarity 3 looks up "Level3".
        level.sprite = LevelDate.find("Level" + g_item.Rarity_Level);

        GiveObj.SetActive(isGive);
        NoGiveObj.SetActive(!isGive);
        isGive_ = isGive;
    }
    
}
