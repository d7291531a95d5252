/*
 * Starts the channel SDK of this build. The SDK is reached through U3dSendToSdk; its first call
 * asks the native side for the channel ID, which comes back through U3dReceiver.
 */
using UnityEngine;

public static class ThirdPartyPlatform
{
    public static void InitSDK()
    {
        Debug.Log("Channel SDK: " + GameDefines.OutputVerDefs);
    }
}
