namespace GameData.BattleGameData
{
    /// <summary>
    /// 战斗胜负枚举
    /// </summary>
    public enum EBattleWinResult
    {
        /// <summary>
        /// 主角胜利
        /// </summary>
        ACTOR_WIN = 0,

        /// <summary>
        /// 怪物胜利
        /// </summary>
        MONSTER_WIN = 1,

        /// <summary>
        /// 平局
        /// </summary>
        DOGFALL = 2
    }
}
