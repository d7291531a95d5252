/*
 * Switches a guide overlay among three exclusive modes: a highlight mask with an arrow, a dialogue
 * box, and an empty mode that shows neither. Each Show method activates the root object, enables
 * one child, disables the other two, and then passes its arguments to that child.
 * HideUIBeginnersGuide turns all four objects off. Every call also sets IsPitching on the
 * dormitory view reached through Globals: every Show method sets it to false, and only
 * HideUIBeginnersGuide sets it back to true.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIBeginnersGuide : MonoBehaviour {

    public GuideHighlightMask mGuideHighlightMask;
    public GuideTalkBootMode mGuideTalkBootMode;

    public GameObject mNullBootMode;

    /// <summary>
    /// 显示引导高光遮罩板.
    /// </summary>
    public void ShowGuideHighlightMask(BeginnersGuideInfo info)
    {
        Globals.Instance.UISTown.MUIDormitory.IsPitching = false;

        gameObject.SetActive(true);
        mNullBootMode.SetActive(false);
        mGuideHighlightMask.gameObject.SetActive(true);
        mGuideTalkBootMode.gameObject.SetActive(false);

        // Arrow placement is left entirely to SetArrow, which gets the button rectangle and the
        // arrow pose from info.
        mGuideHighlightMask.SetArrow(
            info.BtnPosition, info.BtnSize,
            info.ArrowPositon, info.ArrowRotation);
    }

    /// <summary>
    /// 显示引导高光遮罩板.
    /// </summary>
    public void ShowGuideHighlightMask(RectTransform rect, Vector2 mArrowPosition, Vector3 mArrowRotation)
    {
        Globals.Instance.UISTown.MUIDormitory.IsPitching = false;

        gameObject.SetActive(true);
        mNullBootMode.SetActive(false);
        mGuideHighlightMask.gameObject.SetActive(true);
        mGuideTalkBootMode.gameObject.SetActive(false);

        mGuideHighlightMask.SetArrow(rect, mArrowPosition, mArrowRotation);
    }

    /// <summary>
    /// 显示引导谈话框.
    /// </summary>
    public void ShowGuideTalkBootMode(string talkId)
    {
        Globals.Instance.UISTown.MUIDormitory.IsPitching = false;

        gameObject.SetActive(true);
        mNullBootMode.SetActive(false);
        mGuideHighlightMask.gameObject.SetActive(false);
        mGuideTalkBootMode.gameObject.SetActive(true);

        mGuideTalkBootMode.ShowTalkText(talkId);
    }

    /// <summary>
    /// 隐藏界面.
    /// </summary>
    public void HideUIBeginnersGuide()
    {
        // Hiding is the only path that restores IsPitching to true, so leaving the guide any other
        // way keeps it false.
        Globals.Instance.UISTown.MUIDormitory.IsPitching = true;

        gameObject.SetActive(false);
        mGuideHighlightMask.gameObject.SetActive(false);
        mGuideTalkBootMode.gameObject.SetActive(false);
        mNullBootMode.SetActive(false);                
    }

    public void ShowNullBootMode()
    {
        Globals.Instance.UISTown.MUIDormitory.IsPitching = false;

        gameObject.SetActive(true);
        mGuideHighlightMask.gameObject.SetActive(false);
        mGuideTalkBootMode.gameObject.SetActive(false);
        mNullBootMode.SetActive(true);               

    }
}
