namespace GameData.BattleGameData
{
    /// <summary>
    /// 战斗类型
    /// </summary>
    public enum BattleType
    {
        /// <summary>
        /// 副本战斗
        /// </summary>
        COPY_BATTLE = 0,

        /// <summary>
        /// 竞技场战斗
        /// </summary>
        ARENA_BATTLE = 1,

        /// <summary>
        /// 港口交易围剿战
        /// </summary>
        PORT_VIE_BATTLE = 2,

        /// <summary>
        /// 伊芙怪物攻城战（就守护）
        /// </summary>
        PROT_DEFENSE_BATTLE = 3,

        /// <summary>
        /// 接取浮空岛任务战斗
        /// </summary>
        TASK_BATTLE = 4,

        /// <summary>
        /// 任务教学战斗
        /// </summary>
        TASK_TEACH = 5,

        // The names the battle screen uses: PvE for a stage fight, PvP for an arena fight, Look for a replay.
        PvE = COPY_BATTLE, Pve = COPY_BATTLE, PvP = ARENA_BATTLE, Look = 6
      
    }





}
