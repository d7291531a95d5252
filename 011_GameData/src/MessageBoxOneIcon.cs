/*
 * Shows a yes/no box with a title, a second line, one reward icon and an amount taken from the
 * first extra argument. The icon is found by the name Icon plus the enum value. Each call replaces
 * both buttons' listeners, so only the latest callback learns the choice before the box hides.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageBoxOneIcon : MonoBehaviour {

    public GameObject messageBoxOneIcon;
    public Button buttonYes ;
    public Button buttonNo;

    public UIText text1;//标题
    public UIText numtext;
    public UIText text2;
    public Image imageReward;

    public SpriteDatabase rewardSpriteDatabase;

    public void ShowMessageBoxOneIcon(System.Action<bool> callback, string _text1, string _text2, GameEnumManager.PlayerAtrtrEnum type,params object[] args)
    {

        messageBoxOneIcon.SetActive(true);
        imageReward.sprite = rewardSpriteDatabase.find("Icon" + type);
        text1.text = _text1;
        text2.text = _text2;
        // At least one extra argument must be passed; it is shown through ToString.
        numtext.text = args[0].ToString();

        buttonYes.onClick.RemoveAllListeners();
        buttonYes.onClick.AddListener(()=>
        {
            if(callback != null)
            {
                callback(true);
            }
            messageBoxOneIcon.SetActive(false);
        });

        buttonNo.onClick.RemoveAllListeners();
        buttonNo.onClick.AddListener(() =>
        {
            if (callback != null)
            {
                callback(false);
            }
            messageBoxOneIcon.SetActive(false);
        });


    }

}
