/*
 * Shows the daily model ranking. InitModelDayRankInfo sorts entries by totalScore descending,
 * splits them into pages of ten while finding the player's index via myInfo.roleId, draws the
 * current page, and fills in the player's summary when found. OnClickSeeBtn hides the stage UI and
 * opens the magazine window for the player's entry, restoring the stage UI when that window's back
 * button is pressed.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;


/// <summary>
/// 日榜页面
/// </summary>
public class UI_Stage_WinningPanel : MonoBehaviour
{
    public GameObject UIStage;//当前UI，关闭UI防止影响角色
    public SpriteDatabase RankNum;
    public UIText DateText;
    public TimeRefresh CountDownTime;
    public Transform Group;

    public ModelDayRankItem DayRankItem;

    public GameObject MyDayRankInfo;
    public UIText MyRankText;//我的排名路文本
    public UIText MyGirlName;//我的女郎名字文本
    public UIText MyScoreNum;//我的女郎分数文本

    public GameObject NoRankInfo;//没有在排行榜里

    public Button pageUp;
    public Button pageNext;

    Dictionary<int, List<GS2C_Model_Daily_Ranking_Res.ModelInfo>> RankInfoDic = new Dictionary<int, List<GS2C_Model_Daily_Ranking_Res.ModelInfo>>();
    private int currentPage = 1;
    Magazine_Info myMagazineInfo;

    int SortByScore(GS2C_Model_Daily_Ranking_Res.ModelInfo a, GS2C_Model_Daily_Ranking_Res.ModelInfo b)
    {
        return b.totalScore.CompareTo(a.totalScore);
    }
    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="res"></param>
    public void InitModelDayRankInfo(GS2C_Model_Daily_Ranking_Res res)
    {
        // -1 means the player's entry was not found in the list.
        int MyRank = -1;
        List<GS2C_Model_Daily_Ranking_Res.ModelInfo> mModelInfo = res.info;
        // List.Sort works in place on res.info, so mModelInfo[MyRank] below indexes the same order
        // that GetRankDicReturnMyRank paged.
        mModelInfo.Sort(SortByScore);
        //获取到排行榜数据
        MyRank=GetRankDicReturnMyRank(res);
        OpenPageRankInfo(currentPage);
        if (res.myInfo != null && MyRank != -1)
        {
            MyDayRankInfo.SetActive(true);//我的排名
            // MyRank is a zero-based list index, so index 0 is shown as rank 1.
            MyRankText.text = string.Format(Localization.findLocText("16007"),(MyRank + 1));
            MyGirlName.text = res.myInfo.girlName;
            MyScoreNum.text = "" + mModelInfo[MyRank].totalScore.ToString();
            MyDayRankInfo.SetActive(true);//我的排名
            NoRankInfo.SetActive(false);
            // Only stored when the player was found; OnClickSeeBtn does nothing while this is
            // still null.
            myMagazineInfo = res.myInfo;
        }
        else
        {
            MyDayRankInfo.SetActive(false);//我的排名
            NoRankInfo.SetActive(true);
        }
        
        // The date comes from the local device clock, not from the response.
        DateTime dateValue = DateTime.Now;
        DateText.text = string.Format(Localization.findLocText("19210"), dateValue.Month, dateValue.Day);//几月几号
    }
    /// <summary>
    /// 查看周刊
    /// </summary>
    public void OnClickSeeBtn()
    {
        if (myMagazineInfo != null)
        {
            // The stage UI stays hidden until the magazine window's back button runs the listener
            // below.
            UIStage.SetActive(false);
            UIWindowMgr.open<UI_Magazine>((obj) =>
            {
                obj.ShowMagazineInfo(myMagazineInfo);
                obj.BackBtn.onClick.AddListener(() =>
                {
                    obj.OnClose();
                    UIStage.SetActive(true);
                });
            });
        }
    }
    /// <summary>
    /// 返回按钮
    /// </summary>
    public void BackBtn()
    {
        this.gameObject.SetActive(false);
    }
    //根据我的排名 返回   获取我的排名
    public int GetRankDicReturnMyRank(GS2C_Model_Daily_Ranking_Res res)
    {
        RankInfoDic.Clear();
        int EveryFromInt = 10;
        int MyRankID = -1;//用户排名位置
        List<GS2C_Model_Daily_Ranking_Res.ModelInfo> mModelInfo = res.info;
        mModelInfo.Sort(SortByScore);
        for (int i = 0; i < mModelInfo.Count; i++)
        {
            // Same ten-per-page split as the weekly panel: index 10 starts page 2.
            int RankNum = (int)(i / EveryFromInt) + 1;
            if (RankInfoDic.ContainsKey(RankNum))
            {
                RankInfoDic[RankNum].Add(mModelInfo[i]);
            }
            else
            {
                List<GS2C_Model_Daily_Ranking_Res.ModelInfo> NewList = new List<GS2C_Model_Daily_Ranking_Res.ModelInfo>();
                NewList.Add(mModelInfo[i]);
                RankInfoDic.Add(RankNum, NewList);
            }
            // With no myInfo the result stays -1. If several entries share the player's roleId,
            // the last index wins.
            if (res.myInfo != null)
            {
                if (mModelInfo[i].roleId == res.myInfo.roleId)
                {
                    MyRankID = i;
                }
            }
        }
        return MyRankID;
    }

    public void OpenPageRankInfo(int page)
    {
        currentPage = page;

        if (RankInfoDic.Count <= 1)
        {
            UITools.SetButtonGreyYN(pageUp, true);
            UITools.SetButtonGreyYN(pageNext, true);
        }
        else if (currentPage == 1)
        {
            UITools.SetButtonGreyYN(pageUp, true);
            UITools.SetButtonGreyYN(pageNext, false);
        }
        else if (currentPage > 1 && currentPage < RankInfoDic.Count)
        {
            UITools.SetButtonGreyYN(pageUp, false);
            UITools.SetButtonGreyYN(pageNext, false);
        }
        else if (currentPage >= RankInfoDic.Count)
        {
            UITools.SetButtonGreyYN(pageUp, false);
            UITools.SetButtonGreyYN(pageNext, true);
        }

        HelpUtil.DelListInfo(Group);
        if (RankInfoDic.Count <= 0)
        {
            return;
        }
        // Falls back to page 1 for an unknown page; the page == 1 guard stops the recursion.
        if (!RankInfoDic.ContainsKey(page))
        {
            if(page==1)
            {
                return;
            }
            OpenPageRankInfo(1);
            return;
        }

        for (int i = 0; i < RankInfoDic[page].Count;i++)
        {
            //新增加一个
            ModelDayRankItem item = Instantiate(DayRankItem);
            item.transform.SetParent(Group, false);//用于设置父类，第二值则代表是否保留相对位置
            // Passes the overall zero-based position: page 2, row 0 gives 10.
            item.Init((page-1)*10+i,RankInfoDic[page][i]);
        }
    }
    /// <summary>
    /// 上一页
    /// </summary>
    public void OnclickPageUp()
    {
        // Ignores requests that would go below page 1.
        if (currentPage - 1 <= 0)
        {
            return;
        }
        OpenPageRankInfo(currentPage - 1);
    }
    /// <summary>
    /// 下一页
    /// </summary>
    public void OnclickPageNext()
    {
        // Ignores requests past the last page.
        if (currentPage+1>RankInfoDic.Count)
        {
            return;
        }

        OpenPageRankInfo(currentPage+1);
    }
}
