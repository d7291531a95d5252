using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Ladder (arena tower) lobby: the player's rank, scores and last reward, the floor reached, and
/// the start button that hands over to UI_LadderBattle. UI_LadderBattle shows this screen again
/// and asks for fresh base info when a run is left.
/// </summary>
public class UI_Ladder : MonoBehaviour
{
    public LadderRankList MLadderRankList;

    public UIText TextRank;
    public UIText TextPvpScore;
    public UIText TextTowerScore;
    public UIText TextFloor;
    public TimeRefresh TextRemainTime;
    public Button ButtonStart;
    public Button ButtonExit;

    public GameObject RewardPanel;
    public UIText TextRewardRank;
    public UIText TextRewardDiamond;
    public UIText TextRewardMoney;
    public UIText TextRewardTowerScore;

    bool isInstance = false;
    private GS2C_Arena_Tower_BaseInfo_Res mInfo;

    void Awake()
    {
        ButtonStart.onClick.AddListener(OnClickStartBtn);
        ButtonExit.onClick.AddListener(() => UIWindowMgr.close(this, false, true));
    }

    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        RewardPanel.SetActive(false);
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestArenaTowerBaseInfo();
    }

    public void ReceiveBaseInfo(GS2C_Arena_Tower_BaseInfo_Res info)
    {
        UIWindowMgr.hideWaiting();
        mInfo = info;
        TextRank.text = info.roleRank.ToString();
        TextPvpScore.text = info.SelfpvpScore.ToString();
        TextTowerScore.text = info.nowTowerScore.ToString();
        TextFloor.text = CurrentFloor() + "/" + GameMgr.inst.g_arena_tower_k.Count;
        TextRemainTime.setRefreshTimeLengthMilliseconds(info.remainTime);
    }

    /// <summary>
    /// The floor to play: the one the server saved, or the first floor for a new run.
    /// </summary>
    int CurrentFloor()
    {
        return (mInfo == null || mInfo.towerId <= 0) ? 1 : mInfo.towerId;
    }

    public void OnClickStartBtn()
    {
        if (mInfo == null)
        {
            return;
        }
        PlayerBuildingData.BuildingDataParam param = new PlayerBuildingData.BuildingDataParam()
        {
            type = 1,
            buildId = CurrentFloor(),
            currentCellID = mInfo.cellId,
        };
        UIWindowMgr.open<UI_LadderBattle>(obj =>
        {
            UIWindowMgr.SetActive<UI_Ladder>(false);
        }, param);
    }

    /// <summary>
    /// The run has ended (arena tower exit): the last reward the server reported is shown, and the
    /// base info is asked for again so rank and scores are current.
    /// </summary>
    public void ShowReward()
    {
        if (mInfo != null && mInfo.lastReward != null)
        {
            TextRewardRank.text = mInfo.lastReward.rank.ToString();
            TextRewardDiamond.text = mInfo.lastReward.arenaDiamond.ToString();
            TextRewardMoney.text = mInfo.lastReward.arenaMoney.ToString();
            TextRewardTowerScore.text = mInfo.lastReward.addTowerScore.ToString();
            RewardPanel.SetActive(true);
        }
        NetSender.Instance.RequestArenaTowerBaseInfo();
    }

    public void OnClickCloseReward()
    {
        RewardPanel.SetActive(false);
    }
}

/// <summary>
/// The ladder's ranking panel: one row per player of the ranking reply, plus the player's own
/// rank.
/// </summary>
public class LadderRankList : MonoBehaviour
{
    public UIText RankItemPrefab;
    public Transform RankGrid;
    public UIText TextMyRank;
    public UIText TextChallengeNum;

    public void RecieveData(GS2C_Arena_Tower_RankingLst_Res info)
    {
        gameObject.SetActive(true);
        TextMyRank.text = info.roleRank.ToString();
        TextChallengeNum.text = info.challengeNum.ToString();
        HelpUtil.DelListInfo(RankGrid);
        foreach (GS2C_Arena_Tower_RankingLst_Res.Arena_Tower_Role_Ranking role in info.playerRanking)
        {
            UIText item = Instantiate(RankItemPrefab);
            item.transform.SetParent(RankGrid, false);
            item.gameObject.SetActive(true);
            item.text = role.ranking + "  " + role.admiralName + "  Lv" + role.level + "  " + role.pvpScore;
        }
    }
}
