/*
 * Shows one stage theme from a round-list response: its name, difficulty icon, remaining entries
 * against the level's allowed count, and remaining time. It stores the theme and level ids for the
 * audition button, which sends an enter request only when EnterCount is at least 1 and otherwise
 * shows a tip.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;

public class UI_Stage_Start : MonoBehaviour
{
    public UIText ThemeName;
    public Image DifficultyIcon;//难度
    public UIText RemainingNum;
    public TimeRefresh RemainingTime;
    public SpriteDatabase DifficultyData;
    /// <summary>
    /// Level_ID 1 reads index 0 ("Level6") and 6 reads "Level1", so Level_ID must stay within 1..6.
    /// </summary>
    string[] IconStr={"Level6","Level5","Level4","Level3","Level2","Level1"};
    int mThemeId, mThemeLevelId, EnterCount;

    public void Init(GS2C_Model_Round_List_Res res)
    {
        g_model_round_theme mThemeInfo = GameMgr.inst.g_model_round_theme_k[res.themeId][res.levelId];
        ThemeName.text = mThemeInfo.Theme_Name;   //主题名称
        DifficultyIcon.sprite = DifficultyData.find(IconStr[mThemeInfo.Level_ID-1]);     //难度，将元素替换为文本显示
        g_model_round_level mLevelInfo = GameMgr.inst.g_model_round_level_k[res.levelId];
        RemainingNum.text = res.canEnterCount + "/" + mLevelInfo.Finish_Num;           //剩余通关次数
        RemainingTime.setRefreshTimeLengthseconds(res.endTime);                         //剩余时间
        gameObject.SetActive(true);
        mThemeId = res.themeId;
        mThemeLevelId = res.levelId;
        // Example: Finish_Num 5 with canEnterCount 3 gives EnterCount 2.
        EnterCount = mLevelInfo.Finish_Num - res.canEnterCount;
    }

    public void OnClickAuditionBtn()    //点击试镜按钮
    {
        if (EnterCount < 1)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(18015);
            return;
        }
        NetSender.Instance.RequestModelRoundenter(mThemeId, mThemeLevelId);

    }

}
