namespace GameData.BattleGameData
{
    /// <summary>
    /// 对方攻击状态
    /// </summary>
    public enum AttackState
    {
        /// <summary>
        /// 正常攻击
        /// </summary>
        NORMAL_ATTACK = 0,

        /// <summary>
        /// 技能攻击
        /// </summary>
        SKILL_ATTACK = 1,

        /// <summary>
        /// 普通攻击暴击
        /// </summary>
        NORMAL_ATTACK_CRIT = 2,

        /// <summary>
        /// 技能攻击暴击
        /// </summary>
        SKILL_ATTACK_CRIT = 3,

        /// <summary>
        /// 闲置
        /// </summary>
        IDLE = 4,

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
