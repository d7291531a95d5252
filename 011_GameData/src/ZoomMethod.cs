/// <summary>
/// 摄像机变换方式
/// </summary>
public enum ZoomMethod
{
    /// <summary>
    /// 位置
    /// </summary>
    Position,
    /// <summary>
    /// 视野
    /// </summary>
    FOV
}
