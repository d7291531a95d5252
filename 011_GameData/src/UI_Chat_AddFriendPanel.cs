/*
 * Add-friend panel that asks the server for a player list, either the nearby list or a search by
 * typed name. It rebuilds its rows when the friend data raises its nearby-list event. Both kinds
 * of request share that one reply handler, and each request shows a waiting overlay that the
 * handler hides.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;


public class UI_Chat_AddFriendPanel : MonoBehaviour
{
    
    public UI_Chat_AddFriendPerfab Perfab;
    public Transform Group;

    public UIText FriendNumber;

    public InputField FriendUIInput;

    private bool isOne = true;

    private void Awake()
    {
        // Subscribed in Awake and removed in OnDestroy, so replies are handled for the whole life
        // of the component, hidden or not.
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventNearbyFriendListUpdate += UpdateNearbyFriend;
    }
    private void OnDestroy()
    {
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventNearbyFriendListUpdate -= UpdateNearbyFriend;
    }

    private void UpdateNearbyFriend(PlayerFriendData.NearbyFriendList List)
    {
        UIWindowMgr.hideWaiting();
        if (Group.childCount > 0)
        {
            for (int i = 0; i < Group.childCount; i++)
            {
                Destroy(Group.GetChild(i).gameObject);
            }
        }
        // One prefab copy is made per entry in the reply; an empty reply leaves the group empty.
        for (int i = 0; i < List.FriendList.Count; i++)
        {
            UI_Chat_AddFriendPerfab add_Perfab = Instantiate(Perfab);
            add_Perfab.gameObject.SetActive(true);
            add_Perfab.transform.SetParent(Group, false);
            add_Perfab.Init(List.FriendList[i]);
        }
    }

    public void Init()
    {
        NetSender.Instance.RequestNearbyList("这是个什么破玩意, 根本没有必要这个参数是不是啊?!?!", true);
        UIWindowMgr.showWaiting();
    }

    public void OnNearbyBtnClick()
    {
        NetSender.Instance.RequestNearbyList("这是个什么破玩意, 根本没有必要这个参数是不是啊?!?!", true);
        UIWindowMgr.showWaiting();
    }

    public void OnBtnClick()
    {
        if (FriendUIInput.text == null || string.Empty == FriendUIInput.text)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips("还没输入玩家名称呢");
            return;
        }
        string name = FriendUIInput.text;
        // The false flag marks this as a name search, unlike the true flag sent with the fixed
        // text when requesting the nearby list.
        NetSender.Instance.RequestNearbyList(name, false);
        UIWindowMgr.showWaiting();
    }
    
}
