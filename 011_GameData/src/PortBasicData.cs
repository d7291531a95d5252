using UnityEngine;

/// <summary>
/// Port state; most descriptive fields are filled from the sea-area table by LogicID.
/// </summary>
public class PortBasicData
{
    /// <summary>
    /// 海港逻辑ID
    /// </summary>
    public int LogicID;
    public bool isElitPort;
    /// <summary>
    /// 海域名称ID
    /// </summary>
    public int PortNameID;
    /// <summary>
    /// 海域名称
    /// </summary>
    public string PortName;
    /// <summary>
    /// 海域副本名称
    /// </summary>
    public string SceneName;
    /// <summary>
    /// 国家ID
    /// </summary>
    public int CountryID;
    /// <summary>
    /// 国家名称
    /// </summary>
    public string CountryName;
    /// <summary>
    /// 国家icon
    /// </summary>
    public string CountryFlagIcon;
    /// <summary>
    /// 阵营ID
    /// </summary>
    public int CampID;
    /// <summary>
    /// 阵营名称
    /// </summary>
    public string CampName;
    /// <summary>
    /// 是否能被攻击
    /// </summary>
    public bool IsCanContest;
    /// <summary>
    /// 声望率
    /// </summary>
    public int Reputation_Rate;
    /// <summary>
    /// 是否能够进入
    /// </summary>
    public bool IsCanEnter;
    /// <summary>
    /// 盟军声望
    /// </summary>
    public int AlliesReputation;
    /// <summary>
    /// 轴心声望
    /// </summary>
    public int AxisReputation;
    public int NeutralReputation;
    /// <summary>
    /// 攻占人ID
    /// </summary>
    public int CapturePlayerID = 0;
    /// <summary>
    /// 攻占时间
    /// </summary>
    public long CaptureTime = 0;
    /// <summary>
    /// 等级要求
    /// </summary>
    public int LevelRequire;
    /// <summary>
    /// 战果要求
    /// </summary>
    public int FeatRequire;
    /// <summary>
    /// 任务要求
    /// </summary>
    public int TaskRequire;
    /// <summary>
    /// 阵营要求
    /// </summary>
    public int CampRequire;
    /// <summary>
    /// 最高投资军官姓名
    /// </summary>
    public string HighestInvestorName;
    /// <summary>
    /// 占领者姓名
    /// </summary>
    public string OccupierName;
    /// <summary>
    /// 海港位置
    /// </summary>
    public Vector3 vecPostion;

	public PortBasicData()
	{
	}

    /// <summary>
    /// LogicID, and CampID for the camp name, must be set first. If the table has no entry for
    /// LogicID, every field stays as it was.
    /// </summary>
    public void FillDataFromConfig()
    {
        SeaAreaConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject config2 = null;
        bool b = config.GetSeaAreaElement(LogicID, out config2);
        if (!b)
        {
            return;
        }
        PortNameID = config2.PortNameID;
        PortName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(PortNameID);
        // CampID is used directly as a text ID, so it is only right when camp IDs and text IDs
        // match.
        CampName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CampID);
        SceneName = config2.SceneName;
        CountryID = config2.CountryID;
        CountryName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(CountryID);
        CountryFlagIcon = config2.CountryFlagIcon;
        LevelRequire = config2.LevelRequire;
        FeatRequire = config2.FeatRequire;
        TaskRequire = config2.TaskRequire;
        CampRequire = config2.CampRequire;
        vecPostion = StrParser.ParseVec3(config2.PortPosition);
    }
}

/// <summary>
/// Flourish, defence and reputation values for one port; all start at zero.
/// </summary>
public class PortFlourishData
{
    /// <summary>
    /// 繁荣度等级
    /// </summary>
    public int FlourishLevel = 0;
    /// <summary>
    /// 繁荣度值
    /// </summary>
    public long FlourishValue = 0;
    /// <summary>
    /// 下个等级繁荣度值
    /// </summary>
    public long FlourishValueNext = 0;
    /// <summary>
    /// 防御繁荣度
    /// </summary>
    public long DefenseValue = 0;
    /// <summary>
    /// 防御等级
    /// </summary>
    public int DefenseLevel = 0;
    /// <summary>
    /// 中立声望
    /// </summary>
    public long NeutralReputation = 0;
    /// <summary>
    /// 盟军声望
    /// </summary>
    public long AlliesReputation = 0;
    /// <summary>
    /// 轴心声望
    /// </summary>
    public long AxisReputation = 0;
    /// <summary>
    /// 投资次数
    /// </summary>
    public long InvestCount = 0;

    public PortFlourishData()
    {
    }
}

/// <summary>
/// The -1 values mean nothing has been built or destroyed and there was no change time.
/// </summary>
public class PortBuildingChangeData
{
    /// <summary>
    /// 建造建筑物ID
    /// </summary>
    public int CreateBuildingLogicID = -1;
    /// <summary>
    /// 摧毁建筑物ID
    /// </summary>
    public int DestroyBuildingLogicID = -1;
    /// <summary>
    /// 是否建筑物是否发生过变化
    /// </summary>
    public bool IsBuildingChange = false;
    /// <summary>
    /// 建筑物变化时间
    /// </summary>
    public long BuildingChangeTime = -1;

    public PortBuildingChangeData()
    {
    }
}

/// <summary>
/// Investment ranking, per-camp totals and the player's own investment for one port.
/// </summary>
public class PortInvestArrayData
{
    /// <summary>
    /// 阵营
    /// </summary>
    public int PortCampID;
    /// <summary>
    /// 投资者投资排名
    /// </summary>
    public System.Collections.Generic.List<PortInfoInvest> listPortInfoInvest = new System.Collections.Generic.List<PortInfoInvest>();
    /// <summary>
    /// 全部投资
    /// </summary>
    public System.Collections.Generic.List<AllPortInvest> listAllPortInvest = new System.Collections.Generic.List<AllPortInvest>();
    public long AllianceReputation;
    public long AxisReputation;
    public long AllRolePortMoney;
    /// <summary>
    /// 玩家的投资
    /// </summary>
    public RolePortInvest rolePortInvest;

    public PortInvestArrayData()
    {
    }

    /// <summary>
    /// 玩家的投资
    /// </summary>
    public class RolePortInvest
    {
        /// <summary>
        /// 投资资金
        /// </summary>
        public long RoleInvest = 0;
        /// <summary>
        /// 投资影响度
        /// </summary>
        public int RoleInfluence = 0;
        /// <summary>
        /// 影响度上限
        /// </summary>
        public int RoleMostMoney = 0;
        /// <summary>
        /// 贡献声望
        /// </summary>
        public long RoleReputation = 0;

        public RolePortInvest()
        {
        }
    }

    /// <summary>
    /// 全部投资
    /// </summary>
    public class AllPortInvest
    {
        public int CampID;
        /// <summary>
        /// 第一投资者
        /// </summary>
        public string RoleName;
        public int money;
        public int Flourish;
        public int Influence;

        public AllPortInvest()
        {
        }
    }

    /// <summary>
    /// 投资者投资排名
    /// </summary>
    public class PortInfoInvest
    {
        public int roleID;
        /// <summary>
        /// 角色名
        /// </summary>
        public string roleName;
        /// <summary>
        /// 投资金钱
        /// </summary>
        public long moneyInvest;
        /// <summary>
        /// 影响值
        /// </summary>
        public long influence;

        public PortInfoInvest()
        {
        }
    }
}

/// <summary>
/// Who was sent to fight for a port, with their power and time.
/// </summary>
public class PortFightArrayData
{
    /// <summary>
    /// 出场角色信息
    /// </summary>
    public System.Collections.Generic.List<PortInfoFight> listPortInfoFight = new System.Collections.Generic.List<PortInfoFight>();

    public PortFightArrayData()
    {
    }

    /// <summary>
    /// 出场信息
    /// </summary>
    public class PortInfoFight
    {
        /// <summary>
        /// 角色名称
        /// </summary>
        public string roleName;
        /// <summary>
        /// 出场战力
        /// </summary>
        public float portFightOut;
        /// <summary>
        /// 出场时间
        /// </summary>
        public long portFightTime;

        public PortInfoFight()
        {
        }
    }
}

/// <summary>
/// The -1 values mean the data has not been received yet.
/// </summary>
public class PortUserInvestData
{
    /// <summary>
    /// 影响度
    /// </summary>
    public long Influence = -1;
    /// <summary>
    /// 贡献资金
    /// </summary>
    public long Contribution = -1;
    /// <summary>
    /// 投资金钱
    /// </summary>
    public long InvestMoney = -1;
    /// <summary>
    /// 油产出
    /// </summary>
    public int OilOutput = -1;

    public PortUserInvestData()
    {
    }
}
