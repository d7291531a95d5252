/*
 * One row of the private-conversation list. Init finds a player's conversation and shows its
 * newest message, how long ago it was sent, an unread badge and the avatar. OnClick opens that
 * conversation in the shared private chat panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;


public class UI_ChatMinePerfab : MonoBehaviour
{

    public UIText Timer;
    public UIText Name;
    public UIText TalkText;
    public Image Icon;
    public SpriteDatabase IconData;
    public GameObject Red;
    public UIText RedNumber;
    public UI_Chat_Talk_MineTalk Panel;

    private rennotia.BI_Chat_Player playerInfo;
    private rennotia.BI_Chat_Detail messages;


    /// <summary>
    /// Shows the last message of the player's own private conversation (ChatManager keeps each
    /// conversation at its player's index).
    /// </summary>
    public void Init(rennotia.BI_Chat_Player player)
    {
        playerInfo = player;
        List<rennotia.BI_Chat_Detail> d = Singleton<Globals>.Instance.mChatManager.PrivateChat;
        // PrivateChat and PrivatePlayer are read as parallel lists, so PrivatePlayer must have at
        // least as many entries as PrivateChat.
        for (int i = 0; i < d.Count; i++)
        {
            if (Singleton<Globals>.Instance.mChatManager.PrivatePlayer[i].roleId == player.roleId)
            {
                messages = d[i];
                break;
            }
        }
        if (messages == null)
        {
            Debug.LogError("错误!");
            return;
        }

        // Assumes the conversation has at least one message; the last one is taken as the newest.
        TalkText.text = messages.messages[messages.messages.Count - 1].message;

        Name.text = playerInfo.roleName;
        GameObjectTime go = new GameObjectTime();
        var time = HelpUtil.CurrTimeStamp() - messages.messages[messages.messages.Count - 1].sendTime;
        // Dividing the millisecond difference by 86,400,000 gives whole days. A message 30 hours
        // old gives 1 and shows the day-count text; one under a day gives 0 and uses the
        // setRefreshTime text.
        int day = (int)(time / (24 * 3600 * 1000));
        string timer = go.setRefreshTime(messages.messages[messages.messages.Count - 1].sendTime);
        if (day > 0)
        {
            Timer.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(18021), day);
        }
        else
        {
            Timer.text = timer;
        }


        if (messages.chatNum > 0)
        {
            Red.gameObject.SetActive(true);
			RedNumber.text = messages.chatNum.ToString();
        }
        else
        {
            Red.gameObject.SetActive(false);
        }

        Icon.sprite = IconData.find(playerInfo.admiralAvatar);
    }

    public void OnClick()
    {
        Panel.gameObject.SetActive(true);
        // TargetPlayerObj is set before the panel requests history, because the panel drops
        // replies whose chatRoleId does not match it.
        Singleton<Globals>.Instance.mChatManager.TargetPlayerObj = playerInfo;
        Panel.CreatPrivateChat(playerInfo);
    }
}
