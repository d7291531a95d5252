/*
 * Company chat view. Init rebuilds the bubbles from the chat manager's company history, showing
 * the last 30 × Index entries sorted by send time, and live notifications append one bubble each.
 * R_Perfab is used for the player's own messages and L_Perfab for others. Sending checks CompanyId
 * and a five-second cooldown, then listens once for a reply and shows a tip if it carries no
 * detail.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_Chat_Talk_CompanyTalk : MonoBehaviour
{
    public UI_ChatPerfab R_Perfab;
    public UI_ChatPerfab L_Perfab;
    public ScrollRect Scroll;
    public Transform Group;
    public GameObject Slidehint;
    public InputField Input;

    private bool isR = false;
    private rennotia.BI_Chat_Player PlayerSelf;
    private int index = 1;
    private List<rennotia.BI_Chat_Detail> ChatDetail;
    private List<rennotia.BI_Chat_Player> ChatPlayer;
    /// <summary>
    /// Seconds since the last send; starting at 5 lets the first send through at once.
    /// </summary>
    private float Sendtiming = 5;
    private bool IsFirstSend = true;

    public int Index
    {
        get { return index; }
        set { isR = true; index = value; }
    }

    public void Init()
    {
        EventCallback();
    }

    private void EventCallback()
    {
        ChatDetail = Singleton<Globals>.Instance.mChatManager.CompanyChatDetail;
        ChatPlayer = Singleton<Globals>.Instance.mChatManager.CompanyChatPlayer;
        int Count = ChatPlayer.Count;
        int flag;
        // Picks the first entry to show. With 75 entries, Index 1 starts at 45 (the last 30) and
        // Index 2 at 15; Index 3 would give -15 and clamps to 0. With 30 or fewer entries it
        // always starts at 0.
        if (Index == 1)
        {
            flag = ChatPlayer.Count > 30 ? ChatPlayer.Count - 30 : 0;
        }
        else
        {
            if (ChatPlayer.Count > 30)
            {
                flag = ChatPlayer.Count - 30 * Index;
                if (flag < 0)
                {
                    flag = 0;
                }
            }
            else
            {
                flag = 0;
            }
        }
        if (Group.childCount > 0)
        {
            for (int i = 0; i < Group.childCount; i++)
            {
                Destroy(Group.GetChild(i).gameObject);
            }
        }
        List<UI_ChatPerfab> sort = new List<UI_ChatPerfab>();
        // CompanyChatDetail and CompanyChatPlayer are read as parallel lists: every message of
        // entry i is drawn with sender i, so the detail list must be at least as long as the
        // player list.
        for (int i = flag; i < Count; i++)
        {
            for (int j = 0; j < ChatDetail[i].messages.Count; j++)
            {
                UI_ChatPerfab chat;
                if (ChatDetail[i].messages[j].talkId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID)
                {
                    chat = Instantiate(R_Perfab);
                }
                else
                {
                    chat = Instantiate(L_Perfab);
                }
                chat.gameObject.SetActive(true);
                chat.transform.SetParent(Group, false);
                chat.Init(ChatDetail[i].messages[j], ChatPlayer[i]);
                sort.Add(chat);
            }
        }
        // After sorting, moving each bubble to the end in sorted order makes the sibling order
        // follow the sorted list.
        sort.Sort(SortByTime);
        for(int i = 0; i < sort.Count; i++)
        {
            sort[i].transform.SetAsLastSibling();
        }

        RestPosition();
    }

    private int SortByTime(UI_ChatPerfab a, UI_ChatPerfab b)
    {
        return string.Compare(a.timeChat.ToString(), b.timeChat.ToString());
    }

    private void CompanyTalkUpdate(rennotia.GS2C_Notify_Send_Res res)
    {
        UI_ChatPerfab chat;
        if (res.chatDetail.messages[0].talkId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            chat = Instantiate(R_Perfab);
        }
        else
        {
            chat = Instantiate(L_Perfab);
        }
        chat.gameObject.SetActive(true);
        chat.transform.SetParent(Group, false);
        chat.Init(res.chatDetail.messages[0], res.chatPlayer);
        // The bubble is added even while the view is hidden; only the scroll reset is skipped
        // then.
        if (!isActiveAndEnabled)
        {
            return;
        }
        RestPosition();
        if (res.chatDetail.messages[0].talkId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            RestPosition();
        }

    }

    private void Awake()
    {
        Singleton<NetReceiver>.Instance.EventCompanyTalkUpdate += CompanyTalkUpdate;
    }

    private void OnDestroy()
    {
        Singleton<NetReceiver>.Instance.EventCompanyTalkUpdate -= CompanyTalkUpdate;
    }

    private void Update()
    {
        Sendtiming += Time.deltaTime;
        // The hint shows while the view is scrolled below 0.8 and hides above it; exactly 0.8
        // leaves it as it is.
        if (Scroll.verticalNormalizedPosition > 0.8f)
        {
            if (Slidehint.activeSelf)
            {
                Slidehint.SetActive(false);
            }
        }
        else if (Scroll.verticalNormalizedPosition < 0.8f)
        {
            if (!Slidehint.activeSelf)
            {
                Slidehint.SetActive(true);
            }
        }
    }

    public void OnEnterBtn()
    {
        // With a negative CompanyId the send is refused with a tip before the input is read.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CompanyId < 0)
        {
            UIWindowMgr.showTips("26729", true);
            return;
        }
        string temp = Input.text;
        if (!string.IsNullOrEmpty(temp))
        {
            // Enforces a 5-second cooldown. At Sendtiming 2.7 the tip shows 5 - 2 = 3 seconds
            // left, and the text stays in the field.
            if (Sendtiming >= 5)
            {
                Sendtiming = 0;
                Singleton<Globals>.Instance.mChatManager.IsStartTiming = false;
                NetSender.Instance.RequestAddChat(-2, temp, 0, IsFirstSend);
                // Subscribed once per send; WorldTalkEvent removes itself on the first reply.
                Singleton<NetReceiver>.Instance.eventWorldTalk += WorldTalkEvent;
                IsFirstSend = false;
                Input.text = string.Empty;
            }
            else
            {
                UnityEngine.Debug.LogWarning("发送时间未到.");
                string cd = string.Format(Localization.findLocText("3019"), (5-(int)Sendtiming).ToString());
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(cd);
            }
            // Scrolls to the bottom whether or not the message was sent.
            Scroll.verticalNormalizedPosition = 0;
        }
    }

    private void WorldTalkEvent(rennotia.BI_Chat_Detail mes)
    {
        Singleton<NetReceiver>.Instance.eventWorldTalk -= WorldTalkEvent;
        if (mes == null)
        {
            Debug.LogError("句子中包含敏感词汇.");
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(3020);
            return;
        }
    }

    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.3f);
        Scroll.verticalNormalizedPosition = 0f;
    }



    private void RestPosition()
    {
        // Sets the bottom now and again 0.3 seconds later through Start, which Unity also runs
        // once when the component starts.
        StartCoroutine(Start());
        Scroll.verticalNormalizedPosition = 0;
    }
}
