/*
 * The rest of GameEnumManager: the codes its callers name and GameEnumManager.cs lacks. The reward
 * pop-up reads itemType as a PlayerAtrtrEnum and sourceType as a RewardSourceType, so the codes
 * here are those enums' values.
 */
public partial class GameEnumManager
{
    /// <summary>Job list kind: ordinary jobs or company jobs (g_work.Industry, as home and the company screen ask for them).</summary>
    public enum IndustryType
    {
        normal = 801,
        company = 802,
    }

    /// <summary>Main resource kinds of a reward.</summary>
    public enum MAINPACKTYPE
    {
        Money = PlayerAtrtrEnum.Money,
    }

    /// <summary>What a reward pop-up shows for a girl's gift.</summary>
    public enum PlayerItemType
    {
        Gift = PlayerAtrtrEnum.Item,
        GirlCharm = PlayerAtrtrEnum.GirlCharm,
        GirlKnowleadge = PlayerAtrtrEnum.GirlKnowledge,
    }

    /// <summary>Why a gift reward is shown: first gift to a girl, or an ordinary gift.</summary>
    public enum PlayerRewardSourceType
    {
        FirstGift = RewardSourceType.IsFristGive,
        UseItemGive = RewardSourceType.Give,
    }

    /// <summary>Why an affection change is shown: the first date gets a girl, later ones change her state.</summary>
    public enum SourceType
    {
        FirstDating = RewardSourceType.GetNewGirl,
        Dating = RewardSourceType.UpdateGirlStatus,
    }
}
