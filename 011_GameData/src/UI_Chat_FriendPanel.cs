/*
 * Friend panel with two tabs: the friend list and incoming friend requests. Choosing a tab swaps
 * masks and button sprites, moves the chosen button and sends a request. The friend data's update
 * events then rebuild the matching group from the reply. It also counts pending requests, shared
 * with each request row through UpdateCount, and removes the friend push entry when that count
 * falls to zero.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class UI_Chat_FriendPanel : MonoBehaviour
{
    public Image AddFriend_Btn;
    public Image FriendList_Btn;
    public Sprite OneOk;
    public Sprite OneNo;
    public Sprite Ok;
    public Sprite No;
    public UIText FriendNumber;
    public Transform FriendListGroup;
    public Transform FriendAddGroup;
    public UI_Chat_FriendPerfab FriendPerfab;
    public UI_Chat_FriendAddPerfab FriendAddPerfab;
    public Transform FriendListMask;
    public Transform FriendAddMask;

    /// <summary>
    /// Number of request rows still shown; it is reset on each rebuild, raised once per row and
    /// lowered as rows are answered.
    /// </summary>
    private int applyCount_;

    public void Init()
    {
        OnFindLiFriendList_Btn(true);
    }

    private void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendAddListUpdate += OpenFriendAddList;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendListUpdate += OpenFriendList;
    }

    private void OnDestroy()
    {
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendAddListUpdate -= OpenFriendAddList;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendListUpdate -= OpenFriendList;
    }

    public void OnAddFriend_Btn(bool isOk)
    {
        if (isOk)
        {
            FriendListMask.gameObject.SetActive(false);
            FriendAddMask.gameObject.SetActive(true);
            AddFriend_Btn.sprite = OneOk;
            FriendList_Btn.sprite = No;
            // Moves the chosen button to sibling index 1, so it is drawn after whatever sits at
            // index 0.
            AddFriend_Btn.transform.SetSiblingIndex(1);
            InitAddFriendPanel();
        }
        else
        {
            // Turning the tab off only changes its sprite; masks and rows stay as they are.
            AddFriend_Btn.sprite = OneNo;
        }
    }

    public void OnFindLiFriendList_Btn(bool isOk)
    {
        if (isOk)
        {
            FriendListMask.gameObject.SetActive(true);
            FriendAddMask.gameObject.SetActive(false);
            FriendList_Btn.sprite = Ok;
            AddFriend_Btn.sprite = OneNo;
            FriendList_Btn.transform.SetSiblingIndex(1);
            InitFriendList_Btn();
        }
        else
        {
            FriendList_Btn.sprite = No;
        }
    }


    private void InitAddFriendPanel()
    {
        NetSender.Instance.RequestFriendAddMessageList();
        // The waiting overlay shown here is hidden by OpenFriendAddList when the reply arrives.
        UIWindowMgr.showWaiting();
    }

    private void OpenFriendAddList(PlayerFriendData.PlayerFriendAddList list)
    {
        UIWindowMgr.hideWaiting();
        applyCount_ = 0;
        if (FriendAddGroup.childCount > 0)
        {
            for (int i = 0; i < FriendAddGroup.childCount; i++)
            {
                Destroy(FriendAddGroup.GetChild(i).gameObject);
            }
        }
        // Each row adds 1, so three requests leave applyCount_ at 3. Each answered row later
        // subtracts 1, and the third answer brings the count to 0 and removes the push entry.
        for (int i = 0; i < list.FriendAddList.Count; i++)
        {
            UI_Chat_FriendAddPerfab friend_ = Instantiate(FriendAddPerfab);
            friend_.transform.SetParent(FriendAddGroup, false);
            friend_.gameObject.SetActive(true);
            friend_.Init(list.FriendAddList[i], this);
            UpdateCount(1);
        }
        // Adds nothing but runs the zero check, so an empty reply removes the friend push entry at
        // once.
        UpdateCount(0);
        // The NoShow child under the mask is shown only when there are no requests.
        FriendAddMask.transform.Find("NoShow").gameObject.SetActive(list.FriendAddList.Count <= 0);
    }

    public void UpdateCount(int count)
    {
        applyCount_ += count;
        if (applyCount_ <= 0)
        {
            Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.FRIEND);
        }
    }

    private void InitFriendList_Btn()
    {
        NetSender.Instance.RequestFriendList();
    }

    private void OpenFriendList(PlayerFriendData.PlayerFriendList List)
    {
        // Rows come from GetFriendDataList rather than from the event argument.
        List<Friend_Res> FriendList = Singleton<Globals>.Instance.MGameDataManager.GetFriendDataList();
        if (FriendListGroup.childCount > 0)
        {
            for (int i = 0; i < FriendListGroup.childCount; i++)
            {
                Destroy(FriendListGroup.GetChild(i).gameObject);
            }
        }
        for (int i = 0; i < FriendList.Count; i++)
        {
            UI_Chat_FriendPerfab friend_ = Instantiate(FriendPerfab);
            friend_.transform.SetParent(FriendListGroup, false);
            friend_.gameObject.SetActive(true);
            friend_.Init(FriendList[i]);
        }
        FriendListMask.transform.Find("NoShow").gameObject.SetActive(FriendList.Count <= 0);
        // Shows the friend count over FriendMaxNumber; 12 friends with a maximum of 50 reads
        // 12/50.
        FriendNumber.text = Singleton<Globals>.Instance.MGameDataManager.GetFriendDataList().Count.ToString() + "/" + Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.FriendMaxNumber;
    }
}
