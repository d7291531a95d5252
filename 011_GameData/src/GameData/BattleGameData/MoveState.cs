namespace GameData.BattleGameData
{
    /// <summary>
    /// 怪物运动状态
    /// </summary>
    public enum MoveState
    {
        /// <summary>
        /// 前进
        /// </summary>
        MOVE = 1,

        /// <summary>
        /// 停止
        /// </summary>
        STOP = 2,

        /// <summary>
        /// 下沉（退场）
        /// </summary>
        SINK = 3
    }




  
}
