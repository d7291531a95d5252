/*
 * One row of the add-friend results, showing a player's name, avatar and location; AddFriendBtn
 * sends a friend request with that player's name and role id.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_Chat_AddFriendPerfab : MonoBehaviour
{
    
    public UIText Deco;
    public Image Icon;
    public SpriteDatabase IconDate;
    public UIText Name;

    private rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un Info;

    public void Init(rennotia.GS2C_Nearby_Friend_List_Res.BI_Friend_Un res)
    {
        Info = res;
        Name.text = Info.Admiral_Name;
        Icon.sprite = IconDate.find(Info.Admiral_Avatar);
        Deco.text = Info.location;
    }

    public void FindInfoBtn()
    {
    }

    public void AddFriendBtn()
    {
        NetSender.Instance.RequestAddFriend(Info.Admiral_Name, Info.roleId);
    }
}
