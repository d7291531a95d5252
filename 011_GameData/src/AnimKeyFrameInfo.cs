/*
 * Serializable keyframe holding a position, Euler rotation, transition time and delay.
 */
using UnityEngine;

[System.Serializable]
public class AnimKeyFrameInfo
{
    public Vector3 Position;
    public Vector3 EulerAngles;
    public float TransformTime;
    public float DelayTime;

    public AnimKeyFrameInfo()
    {
    }
}
