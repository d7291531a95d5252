/*
 * One chat bubble. Init fills the avatar, name, location, message and a sent-time label from a
 * message and its sender, and OnClick opens a tips popup for that sender anchored at the message
 * text.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_ChatPerfab : MonoBehaviour
{
    
    public UIText Name;
    public UIText Timer;
    public UIText Address;
    public UIText TalkText;
    public Image Icon;
    public SpriteDatabase IconDate;
    public UI_Chat_WorldTalkPerfab_Tips Tips;

    private rennotia.BI_Chat_Player Play;
    [HideInInspector]
    public long timeChat;

    public void Init(rennotia.BI_Chat_Detail.BI_Chat_Message mess, rennotia.BI_Chat_Player play)
    {
        Play = play;
        timeChat = mess.sendTime;
        Icon.sprite = IconDate.find(play.admiralAvatar);
        Name.text = play.roleName;
        GameObjectTime go = new GameObjectTime();
        var time = HelpUtil.CurrTimeStamp() - mess.sendTime;
        int day = (int)(time / (24 * 3600 * 1000));
        string timer = go.setRefreshTime(mess.sendTime);
        // Messages at least one full day old show the day count; newer ones show the
        // setRefreshTime text.
        if (day > 0)
        {
            Timer.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(18021), day);
        }
        else
        {
            Timer.text = timer;
        }
        Address.text = play.roleLocation;

        TalkText.text = mess.message;
    }

    public void OnClick()
    {
        Tips.Init(TalkText.transform, Play);
    }
}
