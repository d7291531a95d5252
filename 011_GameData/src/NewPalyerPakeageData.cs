/*
 * The reward packages the player may claim, as the server's checks report them: the login
 * package (claimed, on which day), the rank package, the diamond package, and a list of the
 * rewards waiting (rank, arena, daily money, daily oil).
 */
using System.Collections.Generic;

public class NewPalyerPakeageData
{
    public bool loginPackageIsReceive;
    public int loginPackageReceiveDay;
    public bool rankPackageCanReceive;
    public bool rankPackageIsReceive;
    public DiamonReward diamonReward = new DiamonReward();
    /// <summary>Rewards that can be claimed now.</summary>
    public List<RewardPackage> canReceiveRewardPackages = new List<RewardPackage>();

    /// <summary>The diamond package: whether it can be claimed, how many times, and the time left.</summary>
    public class DiamonReward
    {
        public bool isCanReceive;
        public int canReceiveCount;
        public long canReceiveRemainTime;
    }
}

/// <summary>A reward waiting to be claimed, with a title and a text to show for it.</summary>
public class RewardPackage
{
    public string Title;
    public string Content;

    public RewardPackage(string title, string content)
    {
        Title = title;
        Content = content;
    }
}

/// <summary>The rank reward can be claimed.</summary>
public class RankReward : RewardPackage
{
    public RankReward(string title, string content) : base(title, content) { }
}

/// <summary>The arena reward can be claimed.</summary>
public class ArenaReward : RewardPackage
{
    public ArenaReward(string title, string content) : base(title, content) { }
}

/// <summary>The daily money reward can be claimed.</summary>
public class DailyMoneyReward : RewardPackage
{
    public DailyMoneyReward(string title, string content) : base(title, content) { }
}

/// <summary>The daily oil reward can be claimed.</summary>
public class DailyOilReward : RewardPackage
{
    public DailyOilReward(string title, string content) : base(title, content) { }
}
