/*
 * Paged mail list: page requests go to the server and UpdateMailData rebuilds the items from each
 * reply. It also keeps a map from mail id to item, used to mark mails read, and counts the unread
 * mails on the shown page.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class UI_Mail_MailList : MonoBehaviour
{
    public Transform Group;
    public UI_Mail_MailPerfab MailPerfab;
    public GameObject IsNull;
    public Button buttonDeleteAll;
    public GameObject pageBtns;

    /// <summary>
    /// Pages start at 1; a page is requested before the reply shows whether it holds any mail.
    /// </summary>
    private int currentPage = 1;
    private int mMaxMailNum = 0;
    private int unReadmailNum_;
    public Dictionary<long, UI_Mail_MailPerfab> mailDic = new Dictionary<long, UI_Mail_MailPerfab>();

    public void Init()
    {
        currentPage = 1;
        NetSender.Instance.C2GSRequestMailList(1);
    }

    public void UpdateMailData(List<rennotia.Emails> mailList, int maxMailNum)
    {
        unReadmailNum_ = 0;
        // An empty reply for a later page undoes the page step and keeps the old items shown.
        if (currentPage > 1 && mailList.Count <= 0)
        {
            currentPage--;
            return;
        }
        mailDic.Clear();
        for (int i = 0; i < Group.childCount; i++)
        {
            Destroy(Group.GetChild(i).gameObject);
        }
        // Sorts by descending email_Id, e.g. ids 3, 7, 5 become 7, 5, 3.
        mailList.Sort((x, y) =>
        {
            if (x.email_Id != y.email_Id)
            {
                return (x.email_Id < y.email_Id) ? 1 : -1;
            }
            return 0;
        });
        buttonDeleteAll.gameObject.SetActive(mailList.Count > 0);
        pageBtns.SetActive(mailList.Count > 0);
        IsNull.SetActive(mailList.Count <= 0);
        if (mailList.Count > 0)
        {
            for (int i = 0; i < mailList.Count; i++)
            {
                UI_Mail_MailPerfab item = Instantiate<UI_Mail_MailPerfab>(MailPerfab);
                item.transform.SetParent(Group, false);
                item.Init(mailList[i]);

                if (!mailList[i].haveRead)
                {
                    unReadmailNum_++;
                }
                // Add throws on a duplicate email_Id in one reply.
                mailDic.Add(mailList[i].email_Id, item);
            }
        }
    }

    /// <summary>
    /// mailId must be on the current page, or the indexer throws.
    /// </summary>
    public void FreshRedHot(long mailId)
    {
        unReadmailNum_--;
        mailDic[mailId].GetMail().haveRead = true;
        mailDic[mailId].ReadRecieve();
    }

    public void DeleteAllMail()
    {
        // Delete-all is sent only if at least one mail is read and has no attachments.
        bool isDelete = false;
        foreach (var item in mailDic.Values)
        {
            if (item.GetMail().haveRead)
            {
                if (item.GetMail().attachments == null || item.GetMail().attachments.Count <= 0)
                {
                    isDelete = true;
                    break;
                }
            }
        }

        if (isDelete)
        {
            // -1 asks the server to delete all mails rather than one id.
            NetSender.Instance.C2GSDeleteMail(-1);
        }
        else
        {
            UIWindowMgr.showTips("6011",true);
        }
    }

    public void OnClickNextPage()
    {
        // Moves on only when the current page holds at least five mails.
        if (mailDic.Count < 5)
            return;
        currentPage++;
        NetSender.Instance.C2GSRequestMailList(currentPage);
    }

    public void OnClickLastPage()
    {
        if (currentPage - 1 <= 0)
            return;
        currentPage--;
        NetSender.Instance.C2GSRequestMailList(currentPage);
    }

    public void ReqMailList()
    {
        NetSender.Instance.C2GSRequestMailList(1);
        currentPage = 1;
    }

    public int GetUnreadMailNum()
    {
        return unReadmailNum_;
    }
}
