/*
 * Holds the widgets of one friend-invite row. Its properties store a value and push it into the
 * matching UI element in one step. name and award01 keep a readable copy, detailData only stores
 * the buddy record, and awardSprite and faceSprite are write-only lookups into their own sprite
 * databases.
 */
using UnityEngine;
using UnityEngine.UI;

public class InviteFriendItem : MonoBehaviour
{
    public Button buttonInvite;
    public Image imageFace;
    public Button buttonAddFriend;
    public Image imageAward01;
    public Text textAward01;
    public Text textName;
    public Toggle toggle;
    public SpriteDatabase rewardSpriteDatabase;
    public SpriteDatabase faceSpriteDatabase;

    private string _name;
    private rennotia.GS2C_Subject_Get_Buddy_Res.Buddy _detailData;
    private string _award01;

  
    /// <summary>
    /// This hides the inherited UnityEngine.Object name. Assigning it changes the label and cached
    /// string, not the GameObject's name.
    /// </summary>
    public string name
    {
        set
        {
            this.textName.text = _name = value;
        }
        get
        {
            return _name;
        }
    }

    /// <summary>
    /// Only stored here and never shown in any widget.
    /// </summary>
    public rennotia.GS2C_Subject_Get_Buddy_Res.Buddy detailData
    {
        set
        {
            _detailData = value;
        }
        get
        {
            return _detailData;
        }
    }

    public string award01
    {
        set
        {
            this.textAward01.text = _award01 = value;
        }
        get
        {
            return _award01;
        }
    }

    public string awardSprite
    {
        set
        {
            this.imageAward01.sprite = rewardSpriteDatabase.find(value);
        }
    }

    public string faceSprite
    {
        set
        {
            this.imageFace.sprite = faceSpriteDatabase.find(value);
        }
    }
}
