/*
 * Shows guide dialogue by writing the given string straight into TalkText, with no lookup.
 */
using UnityEngine;
using UnityEngine.UI;

public class GuideTalkBootMode : MonoBehaviour
{
    public Button BgImage;
    public UIText TalkText;


    public void ShowTalkText(string talkId)
    {
        TalkText.text = talkId;
    }
}
