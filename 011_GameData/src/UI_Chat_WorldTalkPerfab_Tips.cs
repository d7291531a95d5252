/*
 * A popup of actions on a chat player: add as friend, view info, or open a private chat. Init
 * places it next to an anchor and stores the player, and each button hides the popup after acting.
 */
using UnityEngine;
using rennotia;

public class UI_Chat_WorldTalkPerfab_Tips : MonoBehaviour {

    BI_Chat_Player Player;

    public UI_Chat_Talk_MineTalk MinePanel;

    public void Init(Transform transform, BI_Chat_Player Play)
    {
        // The parameter hides the component's transform. The x offset cancels the anchor's own x,
        // so x always lands at −0.5, and y sits 1 above the anchor.
        this.transform.position = transform.position + new Vector3(-transform.position.x - 0.5f, 1f, 0);
        gameObject.SetActive(true);
        Player = Play;
    }

    public void OnAddFriendBtn()
    {
        NetSender.Instance.RequestAddFriend(Player.roleName, Player.roleId);
        OnClick();
    }

    public void OnFindInfoBtn()
    {
        OnClick();
    }

    public void OnMineTalkBtn()
    {
        // The target must be set before CreatPrivateChat, because that method reads the partner id
        // and name from the manager.
        Globals.Instance.mChatManager.TargetPlayerObj = Player;
        MinePanel.gameObject.SetActive(true);     
        MinePanel.CreatPrivateChat(Player);
        OnClick();
    }
    public void OnClick()
    {
        gameObject.SetActive(false);
    }
}
