/*
 * Shows a yes/no box with two reward icons, two text lines and two amounts. Each icon is found by
 * the name Icon plus its enum value. Both buttons' listeners are replaced on each call, so only
 * the latest callback is told the choice before the box hides.
 */
using UnityEngine;
using UnityEngine.UI;

public class MessageBoxTwoIcon : MonoBehaviour {

    /// <summary>
    /// 二个物品面板
    /// </summary>
    public GameObject messageBoxTwoIcon;

    public Button buttonYes;

    public Button buttonNo;

    public UIText text1;
    public UIText text2;
    public UIText numtext1;
    public UIText numtext2;

    public Image imageReward1;
    public Image imageReward2;

    public SpriteDatabase rewardSpriteDatabase;

    public void ShowMessageBoxTwoIcon(System.Action<bool> callback, string _text1, string _text2, GameEnumManager.PlayerAtrtrEnum type1, GameEnumManager.PlayerAtrtrEnum type2, params object[] args)
    {

        messageBoxTwoIcon.SetActive(true);
        imageReward1.sprite = rewardSpriteDatabase.find("Icon"+type1);
        imageReward2.sprite = rewardSpriteDatabase.find("Icon" + type2);
        text1.text = _text1;
        text2.text = _text2;
        // Needs at least two extra arguments: the first labels the first icon and the second
        // labels the second, each through ToString.
        numtext1.text = args[0].ToString();
        numtext2.text = args[1].ToString();

        buttonYes.onClick.RemoveAllListeners();
        buttonYes.onClick.AddListener( ()=>
        {
            if (callback != null)
            {
                callback(true);
            }
            messageBoxTwoIcon.SetActive(false);
        });

        buttonNo.onClick.RemoveAllListeners();
        buttonNo.onClick.AddListener(() =>
        {
            if (callback != null)
            {
                callback(false);
            }
            messageBoxTwoIcon.SetActive(false);
        });


    }
}
