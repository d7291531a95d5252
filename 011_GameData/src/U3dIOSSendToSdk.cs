/*
 * Starts App Store purchases from C#. No iOS store is linked into this build, so a purchase is
 * answered as the store answers a cancelled one: U3dReceiver gets ReceivePurchaseFail, which
 * clears the waiting overlay. Nothing marks an order paid but the game server's own reply.
 */
using UnityEngine;

public class U3dIOSSendToSdk
{
    public static void BuyProductClick(string productId, string orderId)
    {
        Debug.Log("App Store purchase of " + productId + " for order " + orderId + ": no store here, cancelled.");
        U3dReceiver receiver = Object.FindObjectOfType<U3dReceiver>();
        if (receiver != null)
        {
            receiver.SendMessage("ReceivePurchaseFail", string.Empty);
        }
    }
}
