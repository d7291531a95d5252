/*
 * Shows one private conversation with another player. CreatPrivateChat reads the target from the
 * chat manager's TargetPlayerObj, marks private chat as open, and rebuilds the messages from
 * PrivateChat at the index where PrivatePlayer matches that target. Own lines use the right prefab
 * and other lines the left one. Two NetReceiver events are subscribed in Awake and removed in
 * OnDestroy: eventMineTalk carries the reply to a send, where null means the sentence was
 * rejected, and EventMineTalk carries incoming messages, which are appended. RestPosition scrolls
 * to the bottom after a short delay unless isDrag is set.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class UI_Chat_Talk_MineTalk : MonoBehaviour {

    public ScrollRect Scroll;
    public UI_Chat_Talk_MineTalkLest TalkListPanel;
    public UI_ChatPerfab R_Perfab;
    public UI_ChatPerfab L_Perfab;
    public Transform Group;
    public UIText Name;
    public InputField Input;
    public UI_Chat Root;
    public GameObject Error;

    BI_Chat_Player playerInfo;
    BI_Chat_Detail Messages;
    bool isDrag;

    public void CreatPrivateChat(BI_Chat_Player abc)
    {
        Root.OnMineTalkOpen();
        playerInfo = abc;              
        // The id comes from the manager's TargetPlayerObj rather than the argument; the popup
        // caller sets both to the same player.
        long targetID = Globals.Instance.mChatManager.TargetPlayerObj.roleId;              
        Globals.Instance.mChatManager.CurrentPlayerID = targetID;
        Globals.Instance.mChatManager.IsOpenTargetPrivateChat = true;
        Globals.Instance.mChatManager.IsOpenWorldChat = false;
        Name.text = Globals.Instance.mChatManager.TargetPlayerObj.roleName + '(' + Globals.Instance.mChatManager.TargetPlayerObj.roleLocation + ')';
        // PrivatePlayer and PrivateChat are parallel lists, so a matching index in the first
        // selects that player's conversation in the second.
        for (int i = 0; i < Globals.Instance.mChatManager.PrivatePlayer.Count; i++)
        {                                 
             if (Globals.Instance.mChatManager.TargetPlayerObj.roleId == Globals.Instance.mChatManager.PrivatePlayer[i].roleId)
            {                               
                Messages = Globals.Instance.mChatManager.PrivateChat[i];
                if (Group.childCount > 0)
                {             
                    // Destroy takes effect at the end of the frame, so childCount does not shrink
                    // during this loop and every old line is removed.
                    for (int j = 0; j < Group.childCount; j++)
                    { 
                        Destroy(Group.GetChild(j).gameObject);
                    }

                }
                for (int z = 0; z < Globals.Instance.mChatManager.PrivateChat[i].messages.Count; z++)
                {
                    UI_ChatPerfab perfab;
                    // A message is treated as the local player's when its talkId equals the local
                    // PlayerID; those get the right prefab and a player record built from local
                    // data.
                    if (Globals.Instance.mChatManager.PrivateChat[i].messages[z].talkId == Globals.Instance.MGameDataManager.MPlayerData.PlayerID)
                    {
                        perfab = Instantiate(R_Perfab);
                        BI_Chat_Player player = new BI_Chat_Player();
                        player.roleId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
                        player.admiralAvatar = Globals.Instance.MGameDataManager.MPlayerData.BasicData.AvatarName;
                        player.roleName = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name;
                        player.roleLocation = "未知";
                        perfab.Init(Globals.Instance.mChatManager.PrivateChat[i].messages[z], player);
                    }
                    else
                    {
                        perfab = Instantiate(L_Perfab);
                        perfab.Init(Globals.Instance.mChatManager.PrivateChat[i].messages[z], playerInfo);
                    }
                    perfab.gameObject.SetActive(true);
                    perfab.transform.SetParent(Group, false);
                                   
                }

            }

        }
        RestPosition();
    }



    void Awake()
    {      
        NetReceiver.Instance.eventMineTalk += EventUpdate;       
        NetReceiver.Instance.EventMineTalk += EventAddMineTalk;
    }

    void OnDestroy()
    {
        NetReceiver.Instance.eventMineTalk -= EventUpdate;        
        NetReceiver.Instance.EventMineTalk -= EventAddMineTalk;
    }

    /// <summary>
    /// A null reply means the server rejected the sentence: an error is logged, tip 3020 is shown,
    /// and the input is kept.
    /// </summary>
    void EventUpdate(BI_Chat_Detail mes)
    {
        if(mes == null)
        {
            Debug.LogError("句子中包含敏感词汇.");
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(3020);
            return;
        }
        BI_Chat_Detail msg = mes;
        // The reply is cached first, then compared by reference; the same object as the current
        // Messages is not drawn twice.
        Globals.Instance.mChatManager.PrivateChatCache(msg,playerInfo);
        if (Messages == msg)
            return;
        Messages = msg;
        // The lines are appended to the existing children without clearing them; a line counts as
        // the local player's when its talkId equals the detail's chatRoleId.
        for (int i = 0; i < Messages.messages.Count; i++)
        {
            UI_ChatPerfab perfab;
            if (Messages.chatRoleId == Messages.messages[i].talkId)
            {
                perfab = Instantiate(R_Perfab);
                BI_Chat_Player player = new BI_Chat_Player();
                player.roleId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
                player.admiralAvatar = Globals.Instance.MGameDataManager.MPlayerData.BasicData.AvatarName;
                player.roleName = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name;
                player.roleLocation = "未知";
                perfab.Init(Messages.messages[i], player);
            }
            else
            {
                perfab = Instantiate(L_Perfab);
                perfab.Init(Messages.messages[i], playerInfo);
            }
            perfab.gameObject.SetActive(true);
            perfab.transform.SetParent(Group, false);
        }
        
        // The input is cleared only here, after an accepted reply, so a rejected sentence stays
        // editable.
        Input.text = string.Empty;
        
        RestPosition();
    }



    /// <summary>
    /// Appends every incoming line at once. The sender defaults to the event's player and is
    /// replaced by a local-player record when talkId equals chatRoleId.
    /// </summary>
    void EventAddMineTalk(BI_Chat_Detail det, BI_Chat_Player play)
    {      
        for(int i = 0; i < det.messages.Count; i++)
        {                              
            UI_ChatPerfab perfab;
            BI_Chat_Player sender = play;
            if (det.chatRoleId == det.messages[i].talkId)
            {
                perfab = Instantiate(R_Perfab);
                sender = new BI_Chat_Player();
                sender.roleId = Globals.Instance.MGameDataManager.MPlayerData.PlayerID;
                sender.admiralAvatar = Globals.Instance.MGameDataManager.MPlayerData.BasicData.AvatarName;
                sender.roleName = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name;
                sender.roleLocation = "未知";
            }
            else
                perfab = Instantiate(L_Perfab);

            perfab.gameObject.SetActive(true);
            perfab.transform.SetParent(Group, false);

            // Init runs after parenting, so the prefab is already under Group when it fills
            // itself.
            perfab.Init(det.messages[i], sender);
        }
      
    }


    public void OnEnterBtn()
    {
        string text = Input.text;        
        // Empty input sends nothing; otherwise the timing flag is cleared and the text goes to the
        // current partner's roleId.
        if (!string.IsNullOrEmpty(text))
        {
            Globals.Instance.mChatManager.IsStartTiming = false;                                 
            NetSender.Instance.RequestAddChat(playerInfo.roleId,text,0, true);                                           
        }
    }

    /// <summary>
    /// The list panel is refreshed before this panel hides, so it shows current partners when it
    /// becomes visible.
    /// </summary>
    public void OnBackBtn()
    {
        TalkListPanel.Init();
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Skipped while isDrag is set; otherwise the Start coroutine runs again.
    /// </summary>
    void RestPosition()
    {
        if (isDrag)
            return;
        StartCoroutine(Start());
    }
    /// <summary>
    /// Unity runs Start once as a coroutine when the object starts, and RestPosition reuses it;
    /// after 0.3 s it sets the vertical position to 0, the bottom.
    /// </summary>
    IEnumerator Start()
    {
        yield return new WaitForSeconds(0.3f);
        Scroll.verticalNormalizedPosition = 0;
    }
}
