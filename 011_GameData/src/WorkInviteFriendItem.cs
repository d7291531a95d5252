/*
 * A row in the invite list. Setting a name or reward updates its text at once, and rewards show
 * with a "+" prefix. ID and type are only stored, for UI_Work's handlers to read.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using static GameEnumManager;

public class WorkInviteFriendItem : MonoBehaviour
{
    private string _firendName;
    private int _rewardMoney;
    private int _rewardExp;
    private long _friendId;
    private int _friendType;
    public UIText textName;
    public UIText textRewardExp;
    public UIText textRewardMoney;
    public Image imageFace;
    public Button buttonInvite;
    public Toggle toggle;
    public SpriteDatabase faceSpriteDatabase;

    public string firendName
    {
        set
        {
            _firendName = value;
            textName.text = _firendName;
        }
		get { return _firendName; }
    }

    public int rewardMoney
    {
        set
        {
            _rewardMoney = value;
            textRewardMoney.text = "+" + _rewardMoney;
        }
		get { return _rewardMoney; }
    }

    public int rewardExp
    {
        set
        {
            _rewardExp = value;
            textRewardExp.text = "+" + _rewardExp;
        }
		get { return _rewardExp; }
    }

    public long friendId
    {
        get { return _friendId; }
        set { _friendId = value; }
    }

    public int friendType
    {
        get { return _friendType; }
        set { _friendType = value; }
    }

    /// <summary>
    /// Write-only property: the key is looked up in the sprite database and is not kept.
    /// </summary>
    public string face
    {
        set
        {
            imageFace.sprite = faceSpriteDatabase.find(value);
        }
    }
}
