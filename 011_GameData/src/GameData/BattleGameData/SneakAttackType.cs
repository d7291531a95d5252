namespace GameData.BattleGameData
{
    /// <summary>
    /// 阵法偷袭类型
    /// </summary>
    public enum SneakAttackType
    {
        /// <summary>
        /// 角色偷袭位置
        /// </summary>
        ROLE_ATTACK = 0,

        /// <summary>
        /// NPC偷袭位置
        /// </summary>
        NPC_ATTACK = 1,
      
        /// <summary>
        /// 正面攻击
        /// 这里已经经过了灵活的计算例如 一个角色为6 正面攻击 = 9 相差为3 对面上面为8，下面为10 
        /// 由于不能取到中间值 就可以取到8 和10从而实现 它的 对面 + -1 = 2个相关联位置
        /// </summary>
        FACE_ATTACK = 2
    }




}
