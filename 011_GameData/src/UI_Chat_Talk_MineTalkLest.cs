/*
 * Lists the players the user has private chats with, one entry per player in the chat manager's
 * PrivatePlayer. The list is rebuilt from scratch on Init and whenever EventMineTalk fires, and
 * each rebuild first clears the private-chat and world-chat open flags.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;

public class UI_Chat_Talk_MineTalkLest : MonoBehaviour {

    public UI_ChatMinePerfab Perfab;
    public Transform Group;

    List<BI_Chat_Player> PlayerList;
    
    void Awake()
    {       
        NetReceiver.Instance.EventMineTalk += EventAddMineTalk;          
    }

    void OnDestroy()
    {      
        NetReceiver.Instance.EventMineTalk -= EventAddMineTalk;
    }

    public void Init()
    {    
        EventCallback();
    }

    void EventCallback()
    {
        Globals.Instance.mChatManager.IsOpenTargetPrivateChat = false;
        Globals.Instance.mChatManager.IsOpenWorldChat = false;
        PlayerList = Globals.Instance.mChatManager.PrivatePlayer;
        if (Group.childCount > 0)
        {
            // Destroy is deferred to the end of the frame, so childCount stays fixed while looping
            // and every child is removed.
            for (int i = 0; i < Group.childCount; i++)
            {
                Destroy(Group.GetChild(i).gameObject);
            }
        }
        for (int i = 0; i < PlayerList.Count; i++)
        {
            UI_ChatMinePerfab perfab = Instantiate(Perfab);
            perfab.transform.SetParent(Group, false);
            perfab.gameObject.SetActive(true);
            perfab.Init(PlayerList[i]);
        }
    }

    /// <summary>
    /// Any incoming private message rebuilds the whole list, so new partners appear right away.
    /// </summary>
    void EventAddMineTalk(BI_Chat_Detail det, BI_Chat_Player play)
    {
        Init();
    }


}
