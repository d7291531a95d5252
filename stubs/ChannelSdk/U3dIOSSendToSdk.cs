/*
 * Stand-in for the App Store purchase bridge (U3dIOSSendToSdk, the C# side of the iOS store
 * plug-in), written from the game's one call; not Apple's code. No store is here: a purchase is
 * answered as the store answers a cancelled one, one frame later, by ReceivePurchaseFail to the
 * GameObject Channel.Receiver ("U3dReceiver"), which clears the waiting overlay. Nothing is ever
 * paid; nothing marks an order paid but the game server's own reply.
 */
using System;
using ChannelSdk;

public class U3dIOSSendToSdk
{
    public static void BuyProductClick(string productId, string orderId)
    {
        Console.WriteLine("[App Store stand-in] purchase of " + productId + " for order " + orderId + ": cancelled, unpaid");
        ChannelSdkCallbacks.Queue("ReceivePurchaseFail", Channel.PurchaseCancelled);
    }
}
