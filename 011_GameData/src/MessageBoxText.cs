/*
 * Shows a yes/no message box with custom or default button labels and wires both buttons to the
 * caller's callback. Earlier listeners are removed first, so a reused box only answers its latest
 * caller. Either button reports true or false, plays the standard button sound and hides the box.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageBoxText : MonoBehaviour {

    /// <summary>
    /// 二个物品面板
    /// </summary>
    public GameObject messageBoxTwoIcon;

    /// <summary>
    /// yes button
    /// </summary>
    public Button buttonYes;

    /// <summary>
    /// no button
    /// </summary>
    public Button buttonNo;

    public UIText textYes;

    public UIText textNo;
    /// <summary>
    /// 消息
    /// </summary>
    public UIText text;

    public void ShowMessageBoxText(System.Action<bool> callback, string _text, string _textYes = "", string _textNo = "")
    {
        messageBoxTwoIcon.SetActive(true);
        text.text = _text;

        // An omitted or empty label falls back to a fixed default text. Null does not equal
        // string.Empty and is assigned as it is.
        if (_textYes != string.Empty)
        {
            textYes.text = _textYes;
        }
        else
        {
            textYes.text = "1001";
        }

        if (_textNo != string.Empty)
        {
            textNo.text = _textNo;
        }
        else
        {
            textNo.text = "1002";
        }
      
        buttonYes.onClick.RemoveAllListeners();
        buttonYes.onClick.AddListener(() =>
        {
            // The callback runs before the sound and the hide, so the box is still active while it
            // runs.
            if (callback != null)
            {
                callback(true);
            }
            Singleton<Globals>.Instance.MSoundManager.PlayButtonSound(GameEnumManager.ButtonSoundType.SoundButton);
            messageBoxTwoIcon.SetActive(false);
        });

        buttonNo.onClick.RemoveAllListeners();
        buttonNo.onClick.AddListener(() =>
        {
            if (callback != null)
            {
                callback(false);
            }
            Singleton<Globals>.Instance.MSoundManager.PlayButtonSound(GameEnumManager.ButtonSoundType.SoundButton);
            messageBoxTwoIcon.SetActive(false);
        });
    }
}
