/*
 * Mail detail panel: it shows one mail's title, text and up to three attachment icons. Its receive
 * and delete buttons send a request, subscribe a one-time handler to the NetReceiver event, and on
 * reply reload the list and close.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Mail_MailInfo : MonoBehaviour
{
    public UI_Mail_MailList ListPanel;

    public UIText Des;
    public UIText Name;
    public Transform ItemGroup;
    public UI_Mail_ItemPerfab Item;
    public GameObject Btn;
    public Transform Enclosure;

    private rennotia.Emails Mail;

    public void Init(rennotia.Emails mail)
    {
        gameObject.SetActive(true);
        Mail = mail;

        Name.text = Mail.title;
        Des.text = Mail.contents;

        OnClothItemClick();
    }

    private void OnClothItemClick()
    {
        ItemConfig config = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();

        rennotia.Emails Mail = this.Mail;
        // Destroy takes effect at the end of the frame, so the children stay in place while the
        // loop counts up.
        for (int i = 0; i < ItemGroup.childCount; i++)
        {
            Destroy(ItemGroup.GetChild(i).gameObject);
        }


        int index = 0;
        // The attachment frame shows only when the mail has attachments.
        Enclosure.gameObject.SetActive(Mail.attachments.Count > 0);
        for (int i = 0; i < Mail.attachments.Count; i++)
        {

            // Stops after index reaches 3, so at most three attachments are shown, e.g. five
            // attachments show the first three.
            if (index > 2)
            {
                return;
            }

            rennotia.Attachments attachment = Mail.attachments[i];
            UI_Mail_ItemPerfab itemPrefab = Instantiate<UI_Mail_ItemPerfab>(Item);
            itemPrefab.transform.SetParent(ItemGroup, false);


            itemPrefab.Init(attachment);
            index++;
        }
    }

    public void OnReceiveBtnClick()
    {
        NetSender.Instance.C2GSGetMailAttatchMent(Mail.email_Id);
        // The handler removes itself on reply, so each click gets one callback.
        Singleton<NetReceiver>.Instance.EventGetMail += EventGetMail;
        UIWindowMgr.showWaiting();
    }

    private void EventGetMail()
    {
        UIWindowMgr.hideWaiting();
        Singleton<NetReceiver>.Instance.EventGetMail -= EventGetMail;
        // Reloads from page one so the list shows the updated attachment state.
        ListPanel.Init();
        OnExitBtnClick();
    }

    public void OnDeleteMailBtnClick()
    {
        UIWindowMgr.showMessageBoxYN(
                    (bool IsOk) =>
                    {
                        // The request and the subscription happen only after the player confirms.
                        if (IsOk)
                        {
                            NetSender.Instance.C2GSDeleteMail(Mail.email_Id);
                            Singleton<NetReceiver>.Instance.EventDeleteMail += EventDeleteMail;
                        }
                    }
                    , Localization.findLocText("6010"), string.Empty, string.Empty);
    }

    private void EventDeleteMail()
    {
        Singleton<NetReceiver>.Instance.EventDeleteMail -= EventDeleteMail;
        ListPanel.Init();
        OnExitBtnClick();
    }


    public void OnExitBtnClick()
    {
        gameObject.SetActive(false);
    }
}
