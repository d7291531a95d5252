/*
 * Shows one selectable entry with an icon, a name, a count and the InitimacyLock overlay. Each
 * setter writes straight to its widget, so a value is on screen as soon as it is assigned. The
 * icon is found by name in TypeDatabase, and the overlay is shown or hidden to match isLock.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoBuf;

public class BagTypeItem : MonoBehaviour {
    public Toggle toggle;
    public Image imageItem;
    public UIText textName;
    public GameObject NumObj;
    public UIText textCount;
    [HideInInspector]
    public int InitimacyLv;
    [HideInInspector]
    public int id;
    public GameObject InitimacyLock;
    public SpriteDatabase TypeDatabase;


    private bool _isLock = false;
    public string imaeName
    {
        set
        {
            imageItem.sprite = TypeDatabase.find(value);
        }
    }
    public bool isLock
    {
        get
        {
            return _isLock;
        }
        set
        {
            _isLock = value;

            if (InitimacyLock != null)
            {
                InitimacyLock.SetActive(_isLock);
            }
        }
    }

    private string _Name;
    public string Name
    {
        get
        {
            return _Name;
        }
        set
        {
            // Keeps the translated text, so the getter returns the localized name rather than the
            // key that was assigned.
            _Name = Localization.findLocText(value);
            if (textName != null)
            {
                textName.text = _Name;
            }
        }
    }

    public int count
    {
        set
        {
            textCount.text = value + string.Empty;
        }
    }
}
