/*
 * One friend row. Init shows the friend's name, avatar and location. DeleFriend_Btn asks the
 * server to delete the friend and destroys the row when the matching deletion event returns.
 * MineTalk_Btn opens a private conversation with this friend in the shared panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_Chat_FriendPerfab : MonoBehaviour
{
    
    public UIText Deco;
    public Image Icon;
    public SpriteDatabase IconDate;
    public UIText Name;

    public UI_Chat_Talk_MineTalk Panel;
    public rennotia.Friend_Res Info;

    public void Init(rennotia.Friend_Res res)
    {
        Info = res;
        Name.text = Info.Admiral_Name;
        Icon.sprite = IconDate.find(Info.Admiral_Avatar);
        Deco.text = Info.location;
    }

    private void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendDateUpdate += InitPlayerInfo;
    }

    private void OnDestroy()
    {
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.eventPlayerFriendDateUpdate -= InitPlayerInfo;
        // Also drops the delete handler in case the row is destroyed before the deletion reply
        // arrives.
        Singleton<NetReceiver>.Instance.EventDelFriend -= DelFriend;
    }

    /// <summary>
    /// Subscribes once however often it is clicked; the handler unsubscribes when the id matches,
    /// and OnDestroy in any case.
    /// </summary>
    public void DeleFriend_Btn()
    {
        if (Info != null)
        {
            Singleton<NetReceiver>.Instance.EventDelFriend -= DelFriend;
            Singleton<NetReceiver>.Instance.EventDelFriend += DelFriend;
            NetSender.Instance.RequestDeleteFriend(Info.roleId);
        }
    }

    private void DelFriend(long id)
    {
        // A deletion event for another id is logged and the handler stays subscribed, waiting for
        // this row's own reply.
        if(Info.roleId == id)
        {
            Singleton<NetReceiver>.Instance.EventDelFriend -= DelFriend;
            Destroy(gameObject);
        }
        else
        {
            UnityEngine.Debug.LogError("删除好友信息错误!!!! ");
        }
    }

    public void FindeFriendInfo_Btn()
    {
        
    }

    private void InitPlayerInfo(PlayerFriendData.PlayerInfoData data)
    {
    }



    public void MineTalk_Btn()
    {
        // Builds a chat player from the friend record, the same type the conversation-list rows
        // pass to the panel.
        rennotia.BI_Chat_Player temp = new rennotia.BI_Chat_Player();
        temp.roleId = Info.roleId;
        temp.admiralAvatar = Info.Admiral_Avatar;
        temp.roleName = Info.Admiral_Name;
        temp.roleLocation = Info.location;
        // Set before CreatPrivateChat so the panel's history replies match this friend's role id.
        Singleton<Globals>.Instance.mChatManager.TargetPlayerObj = temp;
        rennotia.BI_Chat_Detail player = null;
        List<rennotia.BI_Chat_Detail> pri = Singleton<Globals>.Instance.mChatManager.PrivateChat;
        for(int i = 0; i < pri.Count; i++)
        {
            if(pri[i].chatRoleId == Info.roleId)
            {
                player = pri[i];
                break;
            }
        }
        Panel.gameObject.SetActive(true);
        Panel.CreatPrivateChat(temp);
    }
}
