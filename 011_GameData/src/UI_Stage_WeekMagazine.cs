/*
 * Shows the weekly magazine ranking in pages of ten. ShowWeekMagazineInfo keeps the response,
 * splits its info list into RankInfoDic keyed by page from 1, fills in the player's best entry,
 * and draws the current page. OpenPageRankInfo greys the paging buttons by page position, rebuilds
 * the rows, and pairs each row with the modelInfo entry at the same overall index when one exists.
 * The page buttons step one page at a time within 1..RankInfoDic.Count.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// weel周刊页面
/// </summary>
public class UI_Stage_WeekMagazine : MonoBehaviour
{
    public GameObject ThisParent;//周刊卡的UI，关闭UI防止影响角色
    public GameObject NoHistoryRankInfo;//没有历史周刊表现
    public Transform Group;
    public MagazineItem NMagazineItem;
    public GameObject MyMaxRankInfo;//没有最大历史周刊表现

    public UIText MyRankText;//你的历史排名文字
    public UIText MyGirlName;//女孩名字
    public UIText MyScoreNum;//女孩分数

    public GameObject NoRankInfo;//没有在排行榜里

    public Button pageUp;
    public Button pageNext;

    /// <summary>
    /// Page number to the entries on that page, in the order the response lists them; entries are
    /// not re-sorted here.
    /// </summary>
    Dictionary<int, List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo>> RankInfoDic = new Dictionary<int, List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo>>();
    /// <summary>
    /// Kept across responses so a refresh reopens the same page; if that page no longer exists,
    /// OpenPageRankInfo falls back to page 1.
    /// </summary>
    private int currentPage = 1;

    /// <summary>
    /// Descending order by circulation, so after sorting the player's highest-circulation entry comes
    /// first.
    /// </summary>
    int SortByRank(GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo a, GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo b)
    {
        return b.circulation.CompareTo(a.circulation);
    }
    /// <summary>
    /// Read by OpenPageRankInfo for modelInfo, so it is assigned before any page is opened.
    /// </summary>
    GS2C_Week_Magazine_Ranking_Res res_;
    public void ShowWeekMagazineInfo(GS2C_Week_Magazine_Ranking_Res res)
    {
        res_ = res;
        List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> weekMagazineInfo = res.info;
        // With an empty list the page dictionary and the shown rows are cleared.
        if (weekMagazineInfo.Count < 1)//历史最大周刊没有
        {
            RankInfoDic.Clear();
            // With the dictionary empty, this greys both page buttons, clears the rows and returns
            // without spawning any.
            OpenPageRankInfo(1);
            NoHistoryRankInfo.SetActive(true);//历史周刊没有
            NoRankInfo.SetActive(true);
            MyMaxRankInfo.SetActive(false);
        }
        else//历史最大周刊存在
        {
            NoHistoryRankInfo.SetActive(false);
            GetRankDicReturnMyRank(res);
            OpenPageRankInfo(currentPage);
        }
    }
    /// <summary>
    /// 返回按钮
    /// </summary>
    public void OnClickBackBtn()
    {
        gameObject.SetActive(false);
    }
    /// <summary>
    /// 获取最大排行榜
    /// </summary>
    /// <param name="res"></param>
    public void GetRankDicReturnMyRank(GS2C_Week_Magazine_Ranking_Res res)
    {
        RankInfoDic.Clear();
        int EveryFromInt = 10;
        List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> weekMagazineInfo = res.info;
        List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> MyRankList = new List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo>();

        for (int i = 0; i < weekMagazineInfo.Count; i++)
        {
            // Ten entries per page: indices 0..9 go to page 1, and index 23 goes to page 3.
            int RankNum = (int)(i / EveryFromInt) + 1;
            if (RankInfoDic.ContainsKey(RankNum))
            {
                RankInfoDic[RankNum].Add(weekMagazineInfo[i]);
            }
            else
            {
                List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo> NewList = new List<GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo>();
                NewList.Add(weekMagazineInfo[i]);
                RankInfoDic.Add(RankNum, NewList);
            }
            // Every entry belonging to the player is collected, since the player may appear more
            // than once.
            if (weekMagazineInfo[i].roleId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID)//如果是自己
            {
                MyRankList.Add(weekMagazineInfo[i]);
            }

        }
        if (MyRankList.Count > 0)
        {
            // Sorts by circulation descending so index 0 is the player's highest-circulation
            // entry; the shown rank is that entry's rank field plus one.
            MyRankList.Sort(SortByRank);
            int MyRank = MyRankList[0].rank + 1;
            MyScoreNum.text = "" + MyRankList[0].circulation.ToString();
            MyRankText.text = string.Format(Localization.findLocText("16007"),MyRank.ToString());
            MyGirlName.text = MyRankList[0].girlName;
            NoRankInfo.SetActive(false);
            MyMaxRankInfo.SetActive(true);
        }
        else
        {
            NoRankInfo.SetActive(true);
            MyMaxRankInfo.SetActive(false);
        }

    }

    public void OpenPageRankInfo(int page)
    {
        currentPage = page;

        // Zero or one page greys both buttons; page 1 greys only "up"; a middle page enables both;
        // the last page or beyond greys "next".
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

        // Rows are cleared before the early returns, so stale rows disappear even when nothing new
        // is drawn.
        HelpUtil.DelListInfo(Group);
        if (RankInfoDic.Count <= 0)
        {
            return;
        }
        // An unknown page falls back to page 1. The page == 1 test stops the recursion when page 1
        // itself is missing.
        if (!RankInfoDic.ContainsKey(page))
        {
            if (page == 1)
            {
                return;
            }
            OpenPageRankInfo(1);
            return;
        }

        for (int i = 0; i < RankInfoDic[page].Count; i++)
        {
            //新增加一个
            MagazineItem item = Instantiate(NMagazineItem);
            item.transform.SetParent(Group, false);//用于设置父类，第二值则代表是否保留相对位置
            // Overall index across pages: page 2, row 3 gives 13, which selects the modelInfo
            // paired with that row.
            int TempInt = i + (page - 1) * 10;
            // Rows past the end of modelInfo are initialised with null instead.
            if (res_.modelInfo.Count > TempInt)
            {
                item.Init(RankInfoDic[page][i], res_.modelInfo[TempInt], ThisParent);
            }
            else
            {
                item.Init(RankInfoDic[page][i], null, ThisParent);
            }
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
        if (currentPage + 1 > RankInfoDic.Count)
        {
            return;
        }

        OpenPageRankInfo(currentPage + 1);
    }
}
