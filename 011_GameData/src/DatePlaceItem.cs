/*
 * Fills one selectable date-location row from a place table row and the server's per-place state,
 * then greys or blocks the row. Initial is the entry point: it finds the table row by the combined
 * girl and place index and assigns it through itemId. The itemId setter passes the values on to
 * the cost-time, cost-energy and mood-icon setters. Initial then applies the exp lock, the
 * remaining count and the greying, and calls NotOpen for places that are not open. Each setter
 * writes its formatted text straight to its label, so SetGrey must run after them to wrap the
 * finished text.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;

public class DatePlaceItem : MonoBehaviour {

    /// <summary>
    /// 不同心情
    /// </summary>
    private enum PlaceMood
    {
        /// <summary>
        /// Values start at 1, so a table Place_Type of 1 to 3 casts straight to a member; the
        /// member's name, not its number, is the key used to find the mood sprite.
        /// </summary>
        HATE = 1,
        NORMAL,
        LIKE
    }

    public Button Btn;
    /// <summary>
    /// 是否相关
    /// </summary>
    public Toggle IsAbout;
    public UIText textName;
    public UIText textCostTime;
    public UIText textCostEnergy;
    public UIText textCountLeft;

    public Image imagePlaceMood;

    public GameObject imageIsExpLock;
    //不同心情图标
    public SpriteDatabase placeMoodSpriteDatabase;


    /// <summary>
    /// These are the images SetGrey swaps to the grey material; every element must be assigned,
    /// because SetGrey sets the material on each one.
    /// </summary>
    public Image[] ImageList = new Image[6];
    public GameObject Block;
    
    //经验值lock
    [HideInInspector]
    public bool isExpLock = false;
    [HideInInspector]
    public int placeId;

    public UIText lockDesc;

    public UITextStyle Grey;
    public UITextStyle Normal;

    private g_dating_place _itemId;
    public g_dating_place itemId
    {
        get
        {
            return _itemId;
        }
        set
        {
            _itemId = value;
            // The labels are filled only when textName is wired; otherwise the row is just stored,
            // and the time, energy and mood icon are not updated either.
            if (textName != null)
            {
                textName.text = _itemId.Place_Name;

                costTime = _itemId.Prepare_Time;

                costEnergy = _itemId.LovePoint_Sub;

                // Place_Type is cast to PlaceMood and its name is used as the sprite key, e.g. 3
                // gives LIKE; a value outside 1 to 3 turns into the number as text, which the
                // sprite lookup receives as is.
                imagePlaceMood.sprite = placeMoodSpriteDatabase.find(((PlaceMood)(_itemId.Place_Type)).ToString());
            }
        }
    }

    private int _costTime;
    public void Initial(int girlId, rennotia.GS2C_Girl_Dating_List_Res.Dating_Place placeInfo)
    {
        this.gameObject.SetActive(true);
        placeId = placeInfo.PlaceId;
        // The place table is keyed by one long value combined from the girl id and the place id,
        // so the row found depends on both.
        long index = GameMgr.combineIndex(girlId, placeId);
        if (GameMgr.inst.g_dating_place_k.ContainsKey(index))
        {
            itemId = GameMgr.inst.g_dating_place_k[index];
        }
        else
        {
            // When no row exists only a tip is shown; itemId keeps its previous value and the
            // labels are not refilled.
            UIWindowMgr.showTips("90010", true);
        }
        isExpLock = placeInfo.isExpLock;
        imageIsExpLock.SetActive(isExpLock);
        countLeft = placeInfo.DatingCount;
        // A row with no dates left (zero or less) is greyed; this runs after countLeft is set, so
        // the grey colour wraps the new count text.
        SetGrey(_countLeft <= 0);
        // placeInfo.index, not placeId, is the key NotOpen uses to find the opening condition.
        if (!placeInfo.isOpen)
        {
            NotOpen(placeInfo.index);
        }
    }
    private int costTime
    {
        get
        {
            return _costTime;
        }
        set
        {
            _costTime = value;
            string time = string.Empty;
            converterToTargetStr(_costTime, out time);
            textCostTime.text = time;
        }
    }
    private int _costEnergy;
    public int costEnergy
    {
        get
        {
            return _costEnergy;
        }
        set
        {
            _costEnergy = value;
            textCostEnergy.text = _costEnergy + Localization.findLocText("12048");
        }
    }
    private int _countLeft;
    public int countLeft
    {
        get
        {
            return _countLeft;
        }
        set
        {
            _countLeft = value;
            textCountLeft.text = string.Empty + _countLeft;
        }
    }
    public void SetGrey(bool set)
    {
        for (int i = 0; i < ImageList.Length; i++)
        {
            // A null material makes the Image fall back to its default UI material, which undoes
            // the grey.
            ImageList[i].material = set ? Singleton<Globals>.Instance.MGameDataManager.DefaultGrey : null;
        }
        // The grey colour format is applied only when set is true; the plain text comes back only
        // when the costTime, costEnergy and countLeft setters write it again.
        if (set)
        {
            textCostTime.text = string.Format(GUIFontColor.Gray, textCostTime.text);

            textCostEnergy.text = string.Format(GUIFontColor.Gray, textCostEnergy.text);
            
            textCountLeft.text = string.Format(GUIFontColor.Gray, textCountLeft.text);
        }

        textName.style = set ? Grey : Normal;

        // The IsAbout toggle mirrors the grey state and is on while the row is greyed.
        IsAbout.isOn = set;
    }

    private void converterToTargetStr(int secondTime, out string time)
    {
        time = string.Empty;
        // Keeps the two largest units and drops the smallest: 45 gives 45 plus the seconds text;
        // 90 gives 1 minute and 30 seconds; 3725 gives 1 hour and 2 minutes, with the 5 seconds
        // dropped. A zero remainder adds nothing, so 120 shows only 2 minutes.
        if (secondTime < 60)
        {
            time = secondTime + Localization.findLocText("1004");
        }
        else if (secondTime >= 60 && secondTime < 60 * 60)
        {
            int fen = secondTime / 60;
            time = fen + Localization.findLocText("1005");

            int miao = secondTime % 60;
            if (miao > 0)
            {
                time += miao + Localization.findLocText("1004");
            }
        }
        else if (secondTime >= 60 * 60)
        {
            int shi = secondTime / 3600;
            time = shi + Localization.findLocText("1006");

            int fen = secondTime % 3600 / 60;
            if (fen > 0)
            {
                time += fen + Localization.findLocText("1005");
            }
        }
    }

    public void NotOpen(int id)
    {
        // Locks the row for a place that is not open: the mood icon hides, the button stops
        // responding and the Block overlay covers the row.
        imagePlaceMood.gameObject.SetActive(false);
        Btn.interactable = false;
        Block.SetActive(true);

        // The tip text comes from entry 3 of the opening-condition table for id; if the id or
        // entry 3 is missing, lockDesc keeps whatever text it had.
        if (!GameMgr.inst.g_flower_order_open_k.ContainsKey(id))
        {
            return;
        }

        if (!GameMgr.inst.g_flower_order_open_k[id].ContainsKey(3))
        {
            return;
        }

        lockDesc.text = Localization.findLocText(GameMgr.inst.g_flower_order_open_k[id][3].openTips);

    }

}
