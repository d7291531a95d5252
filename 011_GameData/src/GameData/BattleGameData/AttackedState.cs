namespace GameData.BattleGameData
{
    /// <summary>
    /// 被攻击状态
    /// </summary>
    public enum AttackedState
    {
        /// <summary>
        /// 被一般攻击
        /// </summary>
        NORMAL_ATTACKED = 0,

        /// <summary>
        /// 被暴击
        /// </summary>
        NORMAL_CRIT = 1,

        /// <summary>
        /// 技能被攻击
        /// </summary>
        SKILL_ATTACKED = 2,

        /// <summary>
        /// 技能暴击
        /// </summary>
        SKILL_CRIT = 3,

        /// <summary>
        /// 躲闪
        /// </summary>
        DODGE = 4,

        /// <summary>
        /// 技能攻击（治疗）
        /// </summary>
        TREAT_SKILL_ATTACKED = 5,

        /// <summary>
        /// 技能攻击（减伤） 
        /// </summary>
        REDUCE_DAMAGE_SKILL_ATTACKED = 6

    }


}
