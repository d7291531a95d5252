/*
 * Publishes reward-package results under the name "NetRewardPackage". The normal and diamond
 * reward check and receive events, and the hint message event, each carry only an integer error
 * code through Notify.
 */
using UnityEngine;

public class NetRewardPackagePublisher : EventManager.Publisher
{
    public static string NAME = "NetRewardPackage";
    public static string EventRewardCheck = "RewardCheck";
    public static string EventRewardReceive = "RewardReceive";
    /// <summary>
    /// The "Diamon" spelling is part of the event strings, and subscribers must use exactly the
    /// same text to match.
    /// </summary>
    public static string EventDiamonRewardCheck = "DiamonRewardCheck";
    public static string EventDiamonRewardReceive = "DiamonRewardReceive";
    public static string EventHintMsg = "HintMsg";

    public NetRewardPackagePublisher() { }
    public override string Name { get { return NAME; } }
    public void NotifyRewardCheck(int errorcode)
    {
        Notify(EventRewardCheck, errorcode);
    }
    public void NotifyRewardReceive(int errorcode)
    {
        Notify(EventRewardReceive, errorcode);
    }
    public void NotifyDiamonRewardCheck(int errorcode)
    {
        Notify(EventDiamonRewardCheck, errorcode);
    }
    public void NotifyDiamonRewardReceive(int errorcode)
    {
        Notify(EventDiamonRewardReceive,errorcode);
    }
    public void NotifyHintMsg(int errorcode)
    {
        Notify(EventHintMsg, errorcode);
    }
}
