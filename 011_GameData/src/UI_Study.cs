using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Study screen: the subject list (one StudyItem per subject of the server's list), the progress of
/// the selected subject with its extra battle-stat reward, the friend list to study with, and the
/// result of a study session.
/// </summary>
public class UI_Study : MonoBehaviour
{
    public StudyItem StudyItemPrefab;
    public ToggleGroup toggleGroupStudyList;
    public StudyInviteFriendItem InviteFriendItemPrefab;
    public ToggleGroup toggleGroupFriendList;
    public GameObject FriendListPanel;
    public Button buttonBackFromFriendList;
    public Button buttonExit;

    public Slider sliderProgress;
    public UIText textProgress;
    public UIText textExtraReward;

    public GameObject RewardPanel;
    public UIText textRewardDetail;

    [HideInInspector]
    public StudyItem currentStudyItem;

    bool isInstance = false;
    private List<StudyItem> mStudyItems = new List<StudyItem>();
    /// <summary>Extra battle-stat reward text of each subject, filled by StudyItem.init.</summary>
    private Dictionary<int, string> mExtraRewardText = new Dictionary<int, string>();

    void Awake()
    {
        buttonBackFromFriendList.onClick.AddListener(() =>
        {
            FriendListPanel.SetActive(false);
            buttonBackFromFriendList.gameObject.SetActive(false);
        });
        buttonExit.onClick.AddListener(() => UIWindowMgr.close(this, false, true));
    }

    void OnOpen(List<GS2C_Subject_Get_Res.Subject> subjects)
    {
        if (!isInstance)
        {
            isInstance = true;
            Globals.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        FriendListPanel.SetActive(false);
        buttonBackFromFriendList.gameObject.SetActive(false);
        RewardPanel.SetActive(false);
        RestSubjectListData(subjects);
    }

    /// <summary>
    /// Rebuilds the subject list; the subject selected before stays selected when it is still
    /// listed, otherwise the first one is.
    /// </summary>
    public void RestSubjectListData(List<GS2C_Subject_Get_Res.Subject> subjects)
    {
        int selectedId = currentStudyItem != null ? currentStudyItem.subjectID : -1;
        currentStudyItem = null;
        mStudyItems.Clear();
        mExtraRewardText.Clear();
        HelpUtil.DelListInfo(toggleGroupStudyList.transform);
        if (subjects == null)
        {
            return;
        }
        foreach (GS2C_Subject_Get_Res.Subject subject in subjects)
        {
            if (!GameMgr.inst.g_subject_k.ContainsKey(subject.subjectId))
            {
                continue;
            }
            StudyItem item = Instantiate(StudyItemPrefab);
            item.transform.SetParent(toggleGroupStudyList.transform, false);
            item.gameObject.SetActive(true);
            item.init(this, subject);
            mStudyItems.Add(item);
        }
        StudyItem selected = mStudyItems.Find(i => i.subjectID == selectedId);
        if (selected == null && mStudyItems.Count > 0)
        {
            selected = mStudyItems[0];
        }
        if (selected != null)
        {
            currentStudyItem = selected;
            selected.toggle.isOn = true;
            SetProgress();
        }
    }

    public void seteWaiRewardText(string text, int subjectId)
    {
        mExtraRewardText[subjectId] = text;
    }

    /// <summary>
    /// Shows the progress and the extra reward of currentStudyItem.
    /// </summary>
    public void SetProgress()
    {
        if (currentStudyItem == null)
        {
            return;
        }
        textProgress.text = currentStudyItem.score + "/" + currentStudyItem.totalScore;
        sliderProgress.value = currentStudyItem.totalScore > 0 ? (float)currentStudyItem.score / currentStudyItem.totalScore : 0f;
        string extra;
        textExtraReward.text = mExtraRewardText.TryGetValue(currentStudyItem.subjectID, out extra) ? extra : string.Empty;
    }

    /// <summary>
    /// The friends who can study the selected subject with the player, each with the reward that
    /// studying together brings.
    /// </summary>
    public void RestBuddydDetailData(GS2C_Subject_Get_Buddy_Res res)
    {
        FriendListPanel.SetActive(true);
        HelpUtil.DelListInfo(toggleGroupFriendList.transform);
        foreach (GS2C_Subject_Get_Buddy_Res.Buddy buddy in res.buddys)
        {
            GS2C_Subject_Get_Buddy_Res.Buddy b = buddy;
            StudyInviteFriendItem item = Instantiate(InviteFriendItemPrefab);
            item.transform.SetParent(toggleGroupFriendList.transform, false);
            item.gameObject.SetActive(true);
            item.toggle.group = toggleGroupFriendList;
            item.detailData = b;
            item.name = b.buddyName;
            item.award01 = "+" + b.rewardParam;
            item.buttonInvite.onClick.AddListener(() => OnInviteFriend(b));
        }
    }

    /// <summary>
    /// Studying the selected subject with this friend is the study request (C2GS_SUBJECT_STUDY_REQ:
    /// subject, friend id and type, friend reward and reward type).
    /// </summary>
    void OnInviteFriend(GS2C_Subject_Get_Buddy_Res.Buddy buddy)
    {
        if (currentStudyItem == null)
        {
            return;
        }
        UIWindowMgr.showWaiting(); NetSender.Instance.C2GSRequestStudy(currentStudyItem.subjectID, buddy.buddyId, buddy.buddyType, buddy.rewardParam, buddy.rewardType);
    }

    /// <summary>
    /// The result of a study session: the stats gained and the energy spent.
    /// </summary>
    public void ShowRewardDetailData(GS2C_Subject_Study_Res res)
    {
        FriendListPanel.SetActive(false);
        buttonBackFromFriendList.gameObject.SetActive(false);
        RewardPanel.SetActive(true);
        textRewardDetail.text = string.Format(GUIFontColor.LandColor, "+" + res.artGet) + " "
            + string.Format(GUIFontColor.WaterColor, "+" + res.sportsGet) + " "
            + string.Format(GUIFontColor.FireColor, "+" + res.technologyGet) + " "
            + string.Format(GUIFontColor.WindColor, "+" + res.languageGet) + " "
            + string.Format(GUIFontColor.DarkColor, "+" + res.mathGet) + " "
            + string.Format(GUIFontColor.LightColor, "+" + res.literatureGet) + " "
            + string.Format(GUIFontColor.JingQicolor, "-" + res.needEnergy);
    }

    /// <summary>
    /// A subject's progress after a session: its score and subject number change in place.
    /// </summary>
    public void updateStudyProgram(GS2C_Subject_RewardExtra_Res res)
    {
        StudyItem item = mStudyItems.Find(i => i.subjectID == res.subjectId);
        if (item == null)
        {
            return;
        }
        item.score = res.score;
        item.totalScore = res.totalScore;
        item.progress = res.score + "/" + res.totalScore;
        item.SetSlider(res.totalScore > 0 ? (float)res.score / res.totalScore : 0f);
        item.subjectNunstr = res.subjectNum.ToString();
        if (item == currentStudyItem)
        {
            SetProgress();
        }
    }

    public void OnClickCloseReward()
    {
        RewardPanel.SetActive(false);
    }
}
