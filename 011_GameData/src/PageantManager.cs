/*
 * Codes of the beauty pageant that the screens send and compare: which list a rank request asks
 * for (data type), from which view (view type), and the contest rounds.
 */
public class PageantManager
{
    /// <summary>Which ranking a rank request asks for.</summary>
    public enum BeautyDataType
    {
        JudgeRank = 1,  // 评委排行
        VoteRank = 2,   // 投票排行
        TotalRank = 3,  // 总排行
        Finals = 4,     // 决赛名单
        BackupList = 5, // 候补名单
    }

    /// <summary>The screen a rank request comes from.</summary>
    public enum BeautyViewType
    {
        Join = 0,        // 海选
        SecondStage = 1, // 第二轮
        SecondEnd = 2,
        Judge = 8,       // 评委
    }

    /// <summary>Rounds of the contest.</summary>
    public enum BeautyContestType
    {
        FirstSix = 1, // 六强
    }
}
