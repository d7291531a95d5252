/*
 * Hosts the chat window and switches among its add-friend, friend-list and talk panels. OnBtnClick
 * hides all four panels before one is shown. Opening runs CreateWealthGroup once per instance,
 * then lands on the talk panel and calls RefreshPushUI with "UI_Chat".
 */
using UnityEngine;
using rennotia;


public class UI_Chat : MonoBehaviour {

    public UI_Chat_AddFriendPanel AddFriend;
    public UI_Chat_FriendPanel Friend;
    public UI_Chat_TalkPanel Talk;
    public UI_Chat_Talk_MineTalk Minepanel;
    private bool isInstance;

    public void OnOpen()
    {
        // isInstance limits CreateWealthGroup to the first OnOpen of this component; later opens
        // skip it.
        if(!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        Chat_Btn();
        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Chat");
    }

    void Update () {
		
	}

    public void GoHome_Btn()
    {
        UIWindowMgr.close(this, false, true);
    }

    public void AddFriends_Btn()
    {
        OnBtnClick();
        AddFriend.Init();
        AddFriend.gameObject.SetActive(true);
        // Leaving the talk panel clears its company and private flags, because neither panel is on
        // screen any more.
        Talk.isOnCompanyChat = false;
        Talk.isOnPrivateChat = false;
    }

    public void Friends_Btn()
    {
        OnBtnClick();
        Friend.gameObject.SetActive(true);
        Friend.Init();
        Talk.isOnCompanyChat = false;
        Talk.isOnPrivateChat = false;
    }

    public void Chat_Btn()
    {
        OnBtnClick();
        Talk.gameObject.SetActive(true);
        Talk.Init();
    }

    private void OnBtnClick()
    {
        AddFriend.gameObject.SetActive(false);
        Friend.gameObject.SetActive(false);
        Talk.gameObject.SetActive(false);
        Minepanel.gameObject.SetActive(false);
    }

    public void OnMineTalkOpen()
    {
        Talk.gameObject.SetActive(true);
        Talk.OpenMineTalk();
    }
}
