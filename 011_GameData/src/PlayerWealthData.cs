/*
 * Holds the player's resource snapshot in a struct plus notification delegates. Server and guild
 * updates write struct fields and raise eventWealthlyDetailDataUpdate, a level-up stores the new
 * level, and the HP, MP and SP methods mainly raise their own events.
 */
using System;
using rennotia;

public class PlayerWealthData
{
    /// <summary>
    /// Because this is a struct field, members are assigned in place here, but a caller that reads
    /// wealthlyDetailData gets a copy, and changing that copy does not update this object.
    /// </summary>
    public WealthlyDetailData wealthlyDetailData = default(WealthlyDetailData);
    /// <summary>
    /// The delegates start as empty lambdas so invoking them with no subscribers is harmless.
    /// </summary>
    public System.Action<PlayerWealthData> eventWealthlyDetailDataUpdate = (obj) =>
    {
    };
    public System.Action<int> eventLevelUp = (obj) =>
    {
    };
    public System.Action eventHPMP = (() => { });
    public System.Action<int> eventSP = ((a) => { });
    public struct WealthlyDetailData
    {
        public int NewLevel;
        /// <summary>
        /// 玩家当前资源值
        /// </summary>
        public int Money;
        public int PreMoney;
        public int Diamond;
        public int RoleEssence;
        public int IncEnergy;
        public int IncLovepoint;
        /// <summary>
        /// 玩家当前精力值
        /// </summary>
        public int Energy;
        public int PreOil;
        public int MaxEnergy;
        public int AlterationValue;
        public int HonourValue;
        public int StrengthValue;
        public int PreTechnologyValue;
        public int TechnologyValue;
        public int TechnologyLevel;
        public int PlayerSteel;
        /// <summary>
        /// PVP分数
        /// </summary>
        public int PvpScore;
        public int CurrentHP;
        public int CurrentMP;
        public int CurrentHPMax;
        public int CurrentMPMax;
        
        /// <summary>
        /// SP
        /// </summary>
        public int Sp;

        /// <summary>
        /// 礼券
        /// </summary>
        public int roleCoupon;

        /// <summary>
        /// 塔符
        /// </summary>
        public int Medal;

        /// <summary>
        /// 经典券
        /// </summary>
        public int roleBoutiqueCoupon;

        /// <summary>
        /// 爱心币
        /// </summary>
        public int peachHeart;
        /// <summary>
        /// 公会贡献值
        /// </summary>
        public int companyContribute;
    }

    /// <summary>
    /// 玩家财富数据更新
    /// </summary>
    public void UpdateWorthlyDataFromServer(rennotia.Player_Role.Player_Role_Wealth data)
    {
        // With null data, no field changes, yet the update event still fires below.
        if (null != data)
        {
            wealthlyDetailData.Money = data.roleMoney;
            wealthlyDetailData.Energy = data.roleEnergy;
            wealthlyDetailData.Diamond = data.roleIngot;
            wealthlyDetailData.MaxEnergy = data.roleMostEnergy;
            wealthlyDetailData.PvpScore = data.rankScore;
            wealthlyDetailData.Sp = data.SP;
            wealthlyDetailData.roleCoupon = data.roleCoupon;
            wealthlyDetailData.roleBoutiqueCoupon = data.roleBoutiqueCoupon;
            wealthlyDetailData.Medal = data.towerScore;
            wealthlyDetailData.RoleEssence = data.roleEssence;
            wealthlyDetailData.peachHeart = data.peachHeart;

            wealthlyDetailData.CurrentHP = data.HP;
            wealthlyDetailData.CurrentMP = data.MP;
            wealthlyDetailData.CurrentHPMax = data.HPMax;
            wealthlyDetailData.CurrentMPMax = data.MPMax;
        }

        eventWealthlyDetailDataUpdate(this);
    }

    /// <summary>
    /// 工会贡献
    /// </summary>
    public void UpdateWorthlyDataFromCompany(int contribute)
    {
        // Sets only the guild contribution; the server wealth update never writes this field.
        wealthlyDetailData.companyContribute = contribute;
        eventWealthlyDetailDataUpdate(this);
    }

    /// <summary>
    /// 升级更新返回
    /// </summary>
    public void UpdateLevelUpFromServer(GS2C_Role_Level_Up_Res res)
    {
        // Order matters: the level is stored, copied into the player's BasicData, announced
        // through eventLevelUp, and only then is the level-up window shown.
        wealthlyDetailData.NewLevel = res.newRoleRank;
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level = wealthlyDetailData.NewLevel;
        eventLevelUp(wealthlyDetailData.NewLevel);
        UIWindowMgr.ShowLevelUp();
    }

    /// <summary>
    /// Replaces the current HP and MP values outright; the maximums are left as they were.
    /// </summary>
    public void UpdatePlayerHP (int curHP, int curMP)
    {
        wealthlyDetailData.CurrentHP = curHP;
        wealthlyDetailData.CurrentMP = curMP;

        eventHPMP();
    }

    /// <summary>
    /// Leaves CurrentHP unchanged and only raises eventHPMP.
    /// </summary>
    public void AddPlayerHP (int addHP)
    {
        eventHPMP();
    }

    /// <summary>
    /// Leaves CurrentMP unchanged and only raises eventHPMP.
    /// </summary>
    public void AddPlayerMP (int addMP)
    {
        eventHPMP();
    }

    /// <summary>
    /// Passes the amount to eventSP listeners without changing the stored Sp.
    /// </summary>
    public void AddPlayerSP (int addSP)
    {
        eventSP(addSP);
    }
}
