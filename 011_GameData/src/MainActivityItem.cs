/*
 * Fills one activity card from the g_activity_k row for the activity id and shows the lock overlay
 * when activeStatus is negative. The activity slot id chooses the card's background sprite and
 * description text style.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class MainActivityItem : MonoBehaviour
{

	public Image ActivityBg;
	public Image ActivityIcon;
	
	public UIText ActivityName;
	public UIText IntroduceText;
	public UIText OpenText;
	public Button StartBtn;
	
	public GameObject UnLockObj;
	public UIText UnLockText;

    public UITextStyle ActivityADStyle;
    public UITextStyle ActivityKendoStyle;
    public UITextStyle ActivityBeautyStyle;
    public UITextStyle ActivityMovieStyle;
    public UITextStyle ActivityHotSpringStyle;


    public Sprite ActivityADBg;
    public Sprite ActivityKendoBg;
    public Sprite ActivityBeautyBg;
    public Sprite ActivityMovieBg;
    public Sprite ActivityHotSpringBg;

	
    public SpriteDatabase MainSprite;

    public void Init(BI_Activity v)
    {
        // Every text and the icon come from the static table row, not from the BI_Activity
        // message. Only the status and slot id are taken from the message.
        var tble = GameMgr.inst.g_activity_k[v.activityId];
        ActivityIcon.sprite = MainSprite.find(tble.Activity_Icon);
        ActivityName.text = tble.Activity_Name;
        IntroduceText.text = tble.Activity_Desc;
        OpenText.text = tble.ActivityOpenDec;
        // A status of 0 or above counts as open. A negative status shows the lock with the table's
        // localized OpenDec text.
        if (v.activeStatus >= 0)
        {
            UnLockObj.SetActive(false);
        }
        else
        {
            UnLockObj.SetActive(true);
            UnLockText.text = Localization.findLocText(tble.OpenDec);
        }

        // Slot ids are taken modulo 5, so slot 6 uses the advert look like slot 1. A multiple of 5
        // maps to 5, the hot spring case.
        switch ((v.activitySlotId - 1) % 5 + 1)
        {
            // A slot id of 0 gives (-1) % 5 + 1 = 0 in C#, which matches no case, so the style and
            // background keep their previous values.
            case 1://广告
                IntroduceText.style = ActivityADStyle;
                ActivityBg.sprite = ActivityADBg;
                break;
            case 2://馆道
                IntroduceText.style = ActivityKendoStyle;
                ActivityBg.sprite = ActivityKendoBg;
                break;
            case 3://美容院
                IntroduceText.style = ActivityBeautyStyle;
                ActivityBg.sprite = ActivityBeautyBg;
                break;
            case 4://电影院
                IntroduceText.style = ActivityMovieStyle;
                ActivityBg.sprite = ActivityMovieBg;
                break;
            case 5://温泉
                IntroduceText.style = ActivityHotSpringStyle;
                ActivityBg.sprite = ActivityHotSpringBg;
                break;
        }
    }
}
