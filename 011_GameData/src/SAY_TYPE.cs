/// <summary>
/// 说话类型
/// </summary>
internal enum SAY_TYPE
{
    /// <summary>
    /// With no explicit values, ACTOR_SAY is 0 and GIRL_SAY is 1.
    /// </summary>
    ACTOR_SAY, //主角
    GIRL_SAY //女主

}
