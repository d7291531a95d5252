using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The player's own card, opened from the dormitory's player button: avatar, name, level,
/// experience and company, and the rename button that opens UI_CreatRole for a new player name.
/// </summary>
public class UI_PlayerData : MonoBehaviour
{
    public Image IconImage;
    public SpriteDatabase IconSprite;
    public UIText TextName;
    public UIText TextLevel;
    public UIText TextExp;
    public Image ImageExp;
    public UIText TextCompany;
    public UIText TextID;
    public Button ButtonRename;
    public Button ButtonClose;

    bool isInstance = false;
    /// <summary>
    /// The rename window this screen opened; its input holds the name the server has just accepted,
    /// since the rename reply carries only the error code.
    /// </summary>
    private UI_CreatRole mRenameWindow;

    void Awake()
    {
        ButtonRename.onClick.AddListener(() =>
        {
            UIWindowMgr.open<UI_CreatRole>((UI_CreatRole obj) =>
            {
                mRenameWindow = obj;
                obj.ShowCreateName(UI_CreatRole.NameType.UpdatePlayerName);
            });
        });
        ButtonClose.onClick.AddListener(() =>
        {
            UIWindowMgr.close(this, false, true);
        });
    }

    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        ShowPlayerInfo();
    }

    void ShowPlayerInfo()
    {
        PlayerData data = Globals.Instance.MGameDataManager.MPlayerData;
        IconImage.sprite = IconSprite.find(data.BasicData.AvatarName);
        TextName.text = data.BasicData.Name;
        TextLevel.text = data.BasicData.Level.ToString();
        TextExp.text = data.BasicData.CurrentExp + "/" + data.BasicData.NextLevelExp;
        ImageExp.fillAmount = data.BasicData.NextLevelExp > 0 ? (float)data.BasicData.CurrentExp / data.BasicData.NextLevelExp : 0f;
        TextCompany.text = data.CompanyName;
        TextID.text = data.PlayerID.ToString();
    }

    /// <summary>
    /// Called when the server accepts the new player name: it is stored in the player data, whose
    /// listeners (the dormitory's name label) are told, and shown here.
    /// </summary>
    public void UpdatePlayerName()
    {
        if (mRenameWindow != null)
        {
            PlayerData data = Globals.Instance.MGameDataManager.MPlayerData;
            data.BasicData.Name = mRenameWindow.InputName.text;
            mRenameWindow = null;
            data.NotifyInfoUpdate();
        }
        ShowPlayerInfo();
    }
}
