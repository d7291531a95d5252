/// <summary>
/// 对话类型
/// </summary>
public enum TALKTYE
{
    /// <summary>
    /// 与1个妹子对话
    /// </summary>
    TalkOneGril = 1,
    
    /// <summary>
    /// 与2个妹子对话
    /// </summary>
    TalkTwoGirl = 2,

    /// <summary>
    /// 与0个妹子对话
    /// </summary>
    TalkZeroGirl = 3,

    /// <summary>
    /// 播放CG
    /// </summary>
    TalkCG = 4,

    /// <summary>
    /// 播放贴纸
    /// </summary>
    TalkTexie = 5,


    /// <summary>
    /// 战斗对话
    /// </summary>
    TalkBattle = 6
   
}
