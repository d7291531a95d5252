/*
 * Private conversation view with one other player. CreatPrivateChat clears the bubbles and
 * requests the first history page. History pages come back through AddTalkCallBack and are
 * inserted at the top; new messages come through UpdatePrivateTalkCallback and are appended at the
 * bottom. Scrolling near the top in Update requests further pages. isScoll is set when a request
 * goes out and cleared by a matching reply, so one page is asked for at a time. Both replies are
 * matched against TargetPlayerObj, which both row buttons set before calling CreatPrivateChat.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_Chat_Talk_MineTalk : MonoBehaviour
{
    
    public UI_ChatPerfab R_Perfab;
    public UI_ChatPerfab L_Perfab;
    public ScrollRect Scroll;
    public Transform Group;
    public GameObject Slidehint;
    public Text LockText;
    public InputField Input;
    public GameObject Select;
    public GameObject Lock;

    /// <summary>
    /// Next history page to request; CreatPrivateChat asks for page 0 and resets this to 1.
    /// </summary>
    private int index = 1;
    private rennotia.BI_Chat_Player PlayerSelf;
    private rennotia.BI_Chat_Player PlayerOther;
    private bool isScoll = false;
    /// <summary>
    /// Compared with 60 in Update: above 60 the lock text replaces page requests. CreatPrivateChat
    /// resets it to 0.
    /// </summary>
    private int secendTimer = 0;


    public void CreatPrivateChat(rennotia.BI_Chat_Player playerInfo)
    {
        isScoll = true;
        Lock.SetActive(false);
        LockText.gameObject.SetActive(false);
        secendTimer = 0;
        index = 1;
        if (Group.childCount > 0)
        {
            for (int i = 0; i < Group.childCount; i++)
            {
                Destroy(Group.GetChild(i).gameObject);
            }
        }

        // 0 is the bottom of the ScrollRect, so a new conversation starts at its latest messages.
        Scroll.verticalNormalizedPosition = 0f;
        NetSender.Instance.RequestChatType(0, playerInfo.roleId);
    }

    public void AddTalkCallBack(rennotia.BI_Chat_Detail temp)
    {
        // A reply for another player is dropped and isScoll is left unchanged.
        if (temp.chatRoleId != Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId)
        {
            Debug.Log("对方的ID有误, 你的ID:" + Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId + ",   服务器返回的ID:" + temp.chatRoleId);
            return;
        }
        // inserted is the next sibling index, so a page keeps its own order above the bubbles
        // already shown; a page of three goes to indexes 0, 1 and 2.
        int inserted = 0;
        for (int i = 0; i < temp.messages.Count; i++)
        {
            if (temp.messages[i].talkId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID)
            {
                if(temp.messages[i].chatNum > 15)
                {
                    Debug.LogWarning("服务端返回的消息条数大于15条");
                    UIWindowMgr.showTips("26727", true);
                    RemoveOldestBubble();
                    // When any bubbles were inserted, the removed child 0 is one of this page's
                    // bubbles, so the insert point moves back by one.
                    if (inserted > 0) inserted--;
                    Debug.Log("fsfssfsdfsdfsdfsdfsdfsdfsdfdsfsdfsdfsdfsdfsdfsdfsdfdsfsdfs");
                }
                UI_ChatPerfab chat;
                chat = Instantiate(R_Perfab);
                chat.gameObject.SetActive(true);
                chat.transform.SetParent(Group, false);
                chat.transform.SetSiblingIndex(inserted++);
                chat.Init(temp.messages[i], PlayerSelf);
            }
            else
            {
                if (temp.messages[i].chatNum > 15)
                {
                    Debug.LogWarning("服务端返回的消息条数大于15条");
                    UIWindowMgr.showTips("26727", true);
                    RemoveOldestBubble();
                    if (inserted > 0) inserted--;
                }
                UI_ChatPerfab chat;
                chat = Instantiate(L_Perfab);
                chat.gameObject.SetActive(true);
                chat.transform.SetParent(Group, false);
                chat.transform.SetSiblingIndex(inserted++);
                chat.Init(temp.messages[i], PlayerOther);
            }
        }
        isScoll = false;
        RestPosition();
    }

    private void UpdatePrivateTalkCallback(rennotia.BI_Chat_Detail detail)
    {
        // Messages for another player are not shown in this conversation.
        if (detail.chatRoleId != Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId)
        {
            return;
        }



        for (int i = 0; i < detail.messages.Count; i++)
        {
            if (detail.messages[i].talkId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID)
            {
                UI_ChatPerfab chat;
                chat = Instantiate(R_Perfab);
                chat.gameObject.SetActive(true);
                chat.transform.SetParent(Group, false);
                chat.Init(detail.messages[i], PlayerSelf);
            }
            else
            {
                UI_ChatPerfab chat;
                chat = Instantiate(L_Perfab);
                chat.gameObject.SetActive(true);
                chat.transform.SetParent(Group, false);
                chat.Init(detail.messages[i], PlayerOther);
            }
        }
        // More than 15 messages in one update removes the two oldest bubbles from the top.
        if (detail.messages.Count > 15)
        {
            Debug.LogWarning("服务端返回的消息条数大于15条");
            UIWindowMgr.showTips("26727", true);
            RemoveOldestBubble();
            RemoveOldestBubble();
        }
        isScoll = false;
        RestPosition();
    }

    private void Awake()
    {
        Singleton<NetReceiver>.Instance.EventAddNewTalk += UpdatePrivateTalkCallback;
        Singleton<NetReceiver>.Instance.eventGetChatTypeRes += AddTalkCallBack;
    }

    private void OnDestroy()
    {
        Singleton<NetReceiver>.Instance.EventAddNewTalk -= UpdatePrivateTalkCallback;
        Singleton<NetReceiver>.Instance.eventGetChatTypeRes -= AddTalkCallBack;
    }

    private void Update()
    {
        // The hint shows when scrolled above 0.8 with no request in flight.
        if (Scroll.verticalNormalizedPosition > 0.8f  && !isScoll)
        {
            Slidehint.SetActive(true);
        }
        else
        {
            Slidehint.SetActive(false);
        }

        // Near the top (within 0.12 of it) the next history page is requested, with index going up per
        // request.
        if(Scroll.verticalNormalizedPosition >= 1f - 0.12f && !isScoll)
        {
            // Above 60 the lock and its text are shown instead of requesting a page.
            if (secendTimer > 60)
            {
                if (!LockText.isActiveAndEnabled)
                {
                    LockText.gameObject.SetActive(true);
                    Lock.SetActive(true);
                }
                LockText.text = "加载以前的聊天记录(" + (60 - secendTimer) + ")";
            }
            else
            {
                NetSender.Instance.RequestChatType(index++, Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId);
                // Set at once so the following frames do not request the same page again before
                // the reply arrives.
                isScoll = true;
                if (LockText.isActiveAndEnabled)
                {
                    LockText.gameObject.SetActive(false);
                    Lock.SetActive(false);
                }
            }
        }
    }

    public void OnEnterBtn()
    {
        string temp = Input.text;
        // The field is cleared even when nothing is sent.
        Input.text = string.Empty;
        if (!string.IsNullOrEmpty(temp))
        {
            NetSender.Instance.RequestSendChat(Singleton<Globals>.Instance.mChatManager.TargetPlayerObj.roleId, temp)
            ;
            Scroll.verticalNormalizedPosition = 0;
        }
    }

    private void RestPosition()
    {
        // Rebuilds the layout and canvases first, so the content size includes the new bubbles
        // before the view scrolls to 0, the bottom.
        LayoutRebuilder.ForceRebuildLayoutImmediate(Group.GetComponent<RectTransform>());
        Canvas.ForceUpdateCanvases();
        Scroll.verticalNormalizedPosition = 0;
    }

    private void RemoveOldestBubble()
    {
        // Detached first so a second call in the same frame reaches the next bubble.
        if (Group.childCount == 0)
        {
            return;
        }
        Transform oldest = Group.GetChild(0);
        oldest.SetParent(null);
        Destroy(oldest.gameObject);
    }
}
