/*
 * Displays one friend row in the study invite list. Each property setter stores its value and also
 * writes it into the bound text or image, so assigning a property is enough to refresh the row.
 * The face and reward images are looked up by key in their own sprite databases. detailData is
 * only stored and is never shown.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class StudyInviteFriendItem : MonoBehaviour {
	public Button buttonInvite;
	public Image imageFace;
	public Button buttonAddFriend;
    public Image imageAward01;
    
    public UIText textAward01;
    public UIText textAward02;
    public UIText textName;

    public Toggle toggle;

    public SpriteDatabase rewardSpriteDatabase;
    public SpriteDatabase faceSpriteDatabase;

    private string _name;
    private GS2C_Subject_Get_Buddy_Res.Buddy _detailData;
    private string _award01;
    private string _award02;

    /// <summary>
    /// Hides the inherited Object.name. Setting it changes textName only and leaves the
    /// GameObject's name as it is.
    /// </summary>
    public string name
    {
        get
        {
            return this._name;
        }
        set
        {
            this._name = value;
            this.textName.text = this._name;
        }
    }

    public GS2C_Subject_Get_Buddy_Res.Buddy detailData
    {
        get
        {
            return this._detailData;
        }
        set
        {
            this._detailData = value;
        }
    }

    public string award01
    {
        get
        {
            return this._award01;
        }
        set
        {
            this._award01 = value;
            this.textAward01.text = this._award01;
        }
    }

    public string award02
    {
        get
        {
            return this._award02;
        }
        set
        {
            this._award02 = value;
            this.textAward02.text = this._award02;
        }
    }

    /// <summary>
    /// Write-only. The key selects a sprite but is not kept, so it cannot be read back.
    /// </summary>
    public string awardSprite
    {
        set
        {
            this.imageAward01.sprite = this.rewardSpriteDatabase.find(value);
        }
    }

    public string faceSprite
    {
        set
        {
            this.imageFace.sprite = this.faceSpriteDatabase.find(value);
        }
    }

}
