using UnityEngine;
/// <summary>
/// 相机移动前的控制点结构
/// </summary>
public struct PositionOritation
{
    /// <summary>
    /// A control point captured before the camera moves. Both position and orientation are stored
    /// as Vector3.
    /// </summary>
    public Vector3 position;
    public Vector3 oritation;
};
