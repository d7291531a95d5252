/*
 * Mail window: it reloads the mail list each time it opens and clears the mail push notice on exit
 * if no unread mail is counted.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Mail : MonoBehaviour
{
    public UI_Mail_MailList ListPanel;

    private bool isInstance;

    public void OnOpen()
    {
        // The flag makes sure the wealth group is created only on the first open.
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        ListPanel.Init();
    }
    public void OnExitBtn()
    {
        UIWindowMgr.close(this, false, true);
        // The unread count covers only the mails of the last loaded page.
        if (ListPanel.GetUnreadMailNum() <= 0)
        {
            Globals.Instance.mPushMessageManager.RemoveMail(GameEnumManager.Push_Tpye.EMAIL);
        }
    }
}
