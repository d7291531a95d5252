/*
 * Shows the world chat from the chat manager's WorldChatDetail and WorldChatPlayer, parallel lists
 * where entry i's messages belong to player i. EventCallback rebuilds the view with the newest 30
 * × Index entries, but skips the rebuild when every new message text is already among the shown
 * ones, unless Index was just set. Live messages arrive through EventWorldTalkUpdate and are
 * appended one at a time. Sending is limited to once per 5 seconds, and each send subscribes a
 * one-shot handler for the moderation result. Update tracks the scroll position to toggle the
 * slide hint and set isDrag, which holds off auto-scrolling.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using rennotia;
using System;


public class UI_Chat_Talk_WorldTalk : MonoBehaviour {
    
    public UI_ChatPerfab R_Perfab;
    public UI_ChatPerfab L_Perfab;
    public ScrollRect Scroll;
    public Transform Group;
    public GameObject Slidehint;
    public InputField Input;

    /// <summary>
    /// Set by the Index setter and cleared in EventCallback, so the next rebuild runs even when the
    /// messages are unchanged.
    /// </summary>
    bool isR;

    /// <summary>
    /// Page count for the view; 1 shows the newest 30 entries and each step adds 30 more.
    /// </summary>
    private int index = 1;
    public int Index
    {
        get { return index; }
        set { isR = true; index = value; }
    }   

    BI_Chat_Player PlayerSelf;
    List<BI_Chat_Detail> ChatDetail;
    List<BI_Chat_Player> ChatPlayer;
    bool isDrag;

    /// <summary>
    /// Starts at 5, so the first send is allowed at once; Update adds frame time and each accepted
    /// send resets it to 0.
    /// </summary>
    float Sendtiming = 5.0f;

    /// <summary>
    /// Passed as the last send argument: true on the first accepted send, false afterwards.
    /// </summary>
    bool IsFirstSend = true;

    public void Init()
    {       
        EventCallback();
        RestPosition();
    }


    void EventCallback()
    {
        Globals.Instance.mChatManager.IsOpenWorldChat = true;
        Globals.Instance.mChatManager.IsOpenTargetPrivateChat = false;
        // Messages are compared by text, so isSame ends true only when every new text appears
        // among the old ones; an empty new list leaves it false and forces a rebuild.
        bool isSame = false;
        if (ChatDetail != null)
        {
            List<string> oldChat = new List<string>();
            List<string> newChat = new List<string>();
            for (int i = 0; i < ChatDetail.Count; i++)
            {
                for (int j = 0; j < ChatDetail[i].messages.Count; j++)
                {
                    oldChat.Add(ChatDetail[i].messages[j].message);
                }
            }
            for (int i = 0; i < Globals.Instance.mChatManager.WorldChatDetail.Count; i++)
            {
                for (int j = 0; j < Globals.Instance.mChatManager.WorldChatDetail[i].messages.Count; j++)
                {
                    newChat.Add(Globals.Instance.mChatManager.WorldChatDetail[i].messages[j].message);
                }             
            }
            for (int i = 0; i < newChat.Count; i++)
            {
                if(oldChat.Contains(newChat[i]))
                {
                    isSame = true;
                }
                else
                {
                    isSame = false;
                    break;
                }
            }
        }
        else
        {
            isSame = false;
        }
        if (isR)
        {
            isR = false;
            isSame = false;
        }
        if (isSame)
        {
            return;
        }
        

        ChatDetail = Globals.Instance.mChatManager.WorldChatDetail;
        ChatPlayer = Globals.Instance.mChatManager.WorldChatPlayer;
        int tempIndex = ChatPlayer.Count;
        int templen;
        if (Index == 1)
        {
            // With 45 entries, Index 1 starts at 15 and shows entries 15–44; Index 2 gives 45 −
            // 60, clamped to 0, so all 45 show.
            templen = ChatPlayer.Count > 30 ? ChatPlayer.Count - 30 : 0;
        }
        else
        {
            if (ChatPlayer.Count > 30)
            {
                templen = ChatPlayer.Count - 30 * Index;
                if (templen < 0)
                {
                    templen = 0;
                }
            }
            else
            {
                templen = 0;                
            }
        }
      
        // Destroy is deferred to the end of the frame, so childCount stays fixed and all children
        // are cleared.
        if (Group.childCount > 0)
        {
            for (int i = 0; i < Group.childCount; i++)
            {
                Destroy(Group.GetChild(i).gameObject);
            }
        }

        List<UI_ChatPerfab> ChatPerfabList = new List<UI_ChatPerfab>();
        for (int i = templen; i < tempIndex; i++)
        {           
            for (int j = 0; j < ChatDetail[i].messages.Count; j++)
            {
                UI_ChatPerfab perfab;
                if (ChatDetail[i].messages[j].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
                {
                    perfab = Instantiate(R_Perfab);                    
                }
                else
                {
                    perfab = Instantiate(L_Perfab);                                        
                }
                perfab.gameObject.SetActive(true);

                perfab.transform.SetParent(Group, false);

                // Every message in entry i is drawn with ChatPlayer[i] as its sender.
                perfab.Init(ChatDetail[i].messages[j], ChatPlayer[i]);

                ChatPerfabList.Add(perfab);
            }
        }

        // Sorting compares the string form of timeChat, then each prefab is moved to last sibling
        // in list order so the hierarchy matches the sort.
        ChatPerfabList.Sort(SortByTime);
        for (int i = 0; i < ChatPerfabList.Count; i++)
        {
            ChatPerfabList[i].transform.SetAsLastSibling();
        }

        RestPosition();
    }

    private int SortByTime(UI_ChatPerfab a, UI_ChatPerfab b)
    {
        return String.Compare(a.timeChat.ToString(), b.timeChat.ToString());
    }

    void WorldTalkUpdate(GS2C_Notify_Send_Res res)
    { 
        UI_ChatPerfab perfab;
        // Only the first message of the notification is drawn; the local player's own message also
        // clears the input.
        if (res.chatDetail.messages[0].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            perfab = Instantiate(R_Perfab);
            Input.text = string.Empty;
        }
        else
        {
            perfab = Instantiate(L_Perfab);
        }
        perfab.gameObject.SetActive(true);
        
        perfab.transform.SetParent(Group, false);
     
        perfab.Init(res.chatDetail.messages[0], res.chatPlayer);

        // Lines are appended even while hidden, but StartCoroutine cannot run on an inactive
        // object, so scrolling waits until the panel is active.
        if (!isActiveAndEnabled)
            return;
        RestPosition();

        if (res.chatDetail.messages[0].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
        {
            // Clearing isDrag makes RestPosition run, so the player's own message always scrolls
            // to the bottom even if they had scrolled up.
            isDrag = false;
            RestPosition();
        }
    }

    void Awake()
    {
        NetReceiver.Instance.EventWorldTalkUpdate += WorldTalkUpdate;
    }

    void OnDestroy()
    {
        NetReceiver.Instance.EventWorldTalkUpdate -= WorldTalkUpdate;
    }

    void Update()
    {
        Sendtiming += Time.deltaTime;
        // Position 0 is the bottom: the hint hides above 0.8 and shows below it, and at exactly
        // 0.8 it keeps its current state.
        if (Scroll.verticalNormalizedPosition > 0.8f && Slidehint.activeSelf)
        {
            Slidehint.SetActive(false);
        }
        else if (Scroll.verticalNormalizedPosition < 0.8f && !Slidehint.activeSelf)
        {
            Slidehint.SetActive(true);
        }
        // More than 0.05 away from the bottom counts as scrolled up and stops auto-scrolling.
        isDrag = Scroll.verticalNormalizedPosition > 0.05f;
    }

    
    public void OnEnterBtn()
    {
        string text = Input.text;
        if (!string.IsNullOrEmpty(text))
        {                       
            if(Sendtiming >= 5.0f)
            {
                Sendtiming = 0f;
                Globals.Instance.mChatManager.IsStartTiming = false;                
                NetSender.Instance.RequestAddChat(-1, text, 0, IsFirstSend);
                // The handler is added for each accepted send and removes itself on its first
                // call.
                NetReceiver.Instance.eventWorldTalk += WorldTalkEvent;
                IsFirstSend = false;
            }
            else
            {
                UnityEngine.Debug.LogWarning("发送时间未到.");
                // The remaining wait is 5 minus the whole seconds elapsed; after 3.4 s, (int)3.4 =
                // 3, so the tip shows 2.
                string richtext = String.Format(Localization.findLocText("3019"), (5 - (int)Sendtiming).ToString());
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(richtext);
            }
        }
    }

    void WorldTalkEvent(BI_Chat_Detail mes)
    {              
        NetReceiver.Instance.eventWorldTalk -= WorldTalkEvent;
        // A null result means the sentence was rejected, which logs an error and shows tip 3020.
        if(mes == null)
        {       
            Debug.LogError("句子中包含敏感词汇.");
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(3020);
        }       
    }

    /// <summary>
    /// Unity runs Start once as a coroutine, and RestPosition reuses it to scroll to the bottom
    /// after 0.3 s.
    /// </summary>
    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.3f);
        Scroll.verticalNormalizedPosition = 0;
    }

    void RestPosition()
    {
        if (isDrag)
            return;
        StartCoroutine(Start());
    }
}
