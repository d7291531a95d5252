/*
 * One row in the mail list: it shows the title, an attachment marker and a new marker for unread
 * mail. Clicking opens the detail panel and tells the server the mail was read.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Mail_MailPerfab : MonoBehaviour
{
    public UI_Mail_MailInfo InfoPanel;

    public UIText Name;
    public GameObject NewText;
    public GameObject Enclosure;

    rennotia.Emails Mail;

    public void Init(rennotia.Emails mail)
    {
        Mail = mail;
        Name.text = Mail.title;
        gameObject.SetActive(true);
        // A null attachment list counts as no attachments.
        if (Mail.attachments != null && Mail.attachments.Count > 0)
        {
            Enclosure.SetActive(true);
        }
        else
        {
            Enclosure.SetActive(false);
        }
        NewText.gameObject.SetActive(!Mail.haveRead);
    }

    public void OnBtnClick()
    {
        InfoPanel.Init(Mail);
        // The read request is sent after the detail panel opens.
        NetSender.Instance.C2GSReadMail(Mail.email_Id,true);
    }

    public void ReadRecieve()
    {
        NewText.SetActive(false);
    }

    public rennotia.Emails GetMail()
    {
        return Mail;
    }
}
