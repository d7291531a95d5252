/*
 * Fills one invite row with the girl's name and the friend's name plus a localized suffix. Its
 * view-info button opens a loading screen whose callback hides the root stage panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Stage_PartnerPerfab : MonoBehaviour
{
    public Image Icon;
    public SpriteDatabase IconData;
    public UIText GirlName;
    public UIText PlayerName;
    public Button SeeInfoBtn;
    public Button InvitationBtn;

    public void Init(rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl info, UI_Stage root)
    {
        this.gameObject.SetActive(true);
        GirlName.text = info.girlName;
        PlayerName.text = info.friendName+  Localization.findLocText("17026");
        SeeInfoBtn.onClick.AddListener(() =>
        {
            UIWindowMgr.showLoading(string.Empty, false, () =>
            {
                root.gameObject.SetActive(false);
            });
        });
    }
}
