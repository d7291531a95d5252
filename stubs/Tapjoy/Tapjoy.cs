/*
 * Stand-in for the Tapjoy SDK (TapjoyUnity.Tapjoy, TapjoyRuntimeCallbacks), written from the
 * game's calls; not the vendor's code. There is no ad service here: Connect logs and leaves the
 * SDK unconnected.
 */
using System;

namespace TapjoyUnity
{
    public static class Tapjoy
    {
        public static bool IsConnected
        {
            get { return false; }
        }

        public static void Connect()
        {
            Console.WriteLine("[Tapjoy stand-in] Connect: no ad service, stays unconnected");
        }
    }

    /// <summary>Callbacks the SDK asks the game for; the game overrides GetFyberUserId.</summary>
    public abstract class TapjoyRuntimeCallbacks
    {
        public virtual string GetFyberUserId()
        {
            return null;
        }
    }
}
