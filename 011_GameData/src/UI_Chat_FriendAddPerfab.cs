/*
 * One incoming friend-request row. The accept and reject buttons send operation 1 or 2 for the
 * requester's role id, and the matching reply event removes the row and lowers the panel's pending
 * count.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;


public class UI_Chat_FriendAddPerfab : MonoBehaviour
{
    public UIText Deco;
    public Image Icon;
    public UIText Name;
    public SpriteDatabase IconDate;

    public rennotia.Friend_Res Info;

    private UI_Chat_FriendPanel panel_;

    public void Init(rennotia.Friend_Res res, UI_Chat_FriendPanel panel)
    {
        Info = res;
        panel_ = panel;
        Name.text = Info.Admiral_Name;
        Icon.sprite = IconDate.find(Info.Admiral_Avatar);
        Deco.text = Info.location;
    }

    public void FindInfo_Btn()
    {
        UnityEngine.Debug.Log("TODO");
    }

    public void Ok_Btn()
    {
        NetSender.Instance.RequestFriendMessageOperate(Info.roleId, 1);
    }

    public void No_Btn()
    {
        NetSender.Instance.RequestFriendMessageOperate(Info.roleId, 2);
    }

    private void Awake()
    {
        // Every row subscribes, so every reply reaches every row; only the row whose roleId
        // matches acts on it.
        Singleton<NetReceiver>.Instance.EventFriendOKOrNo += Event;
    }

    private void OnDestroy()
    {
        Singleton<NetReceiver>.Instance.EventFriendOKOrNo -= Event;
    }

    private void Event(long id, int type)
    {
        if(id != Info.roleId)
        {
            UnityEngine.Debug.LogError("同意Or拒绝好友申请ID错误!");
            return;
        }
        if (type == 1) 
            UIWindowMgr.showTips("3022", true);
        else if (type == 2) 
            UIWindowMgr.showTips("3021", true);
        // UpdateCount(-1) lets the panel remove the friend push entry once no requests remain.
        Destroy(gameObject);
        panel_.UpdateCount(-1);
    }
}
