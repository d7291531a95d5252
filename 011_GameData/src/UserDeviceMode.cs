using UnityEngine;

/// <summary>
/// Enum to identify the device mode: android os or ios
/// </summary>
public enum UserDeviceMode
{
    /// <summary>
    /// android
    /// </summary>
    Android,
    /// <summary>
    /// ios
    /// </summary>
    Apple
}
