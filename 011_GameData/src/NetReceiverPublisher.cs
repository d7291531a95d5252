/*
 * Broadcasts the results of network actions (equipment, items, generals, ships, formation,
 * shopping) through EventManager, under the publisher name "NetReceiver". Each Notify method
 * forwards a fixed event-name string plus its arguments to the inherited Notify. Subscribers must
 * match both the string and the order of the arguments.
 */
using UnityEngine;

public class NetReceiverPublisher : EventManager.Publisher
{
    /// <summary>
    /// These names are plain static fields, not constants or readonly. Reassigning one changes the
    /// event string that every later notification sends.
    /// </summary>
    public static string NAME = "NetReceiver";
    public static string EVENT_CHANGE_EQUIPMENT = "ChangeEquipment";
    public static string EVENT_SWAP_ITEM = "SwapItem";
    public static string EVENT_UPDATE_PACKAGE_ITEM = "UpdatePackageItem";
    public static string EVENT_OPEN_EQUIP_SLOT = "OpenEquipSlot";
    public static string EVENT_OPEN_PACKAGE_SLOT = "OpenPackageSlot";
    public static string EVENT_CHANGE_GENERAL = "ChangeGeneral";
    public static string EVENT_GENERAL_LEAVE = "GeneralLeave";
    public static string EVENT_SELL_SHIP = "SellShip";
    public static string EVENT_FORMATION_APPLY = "FormationApply";
    public static string EVENT_BUY_COMMODITY = "BuyCommodity";
    public static string EVENT_REQ_SHOP_INFO = "ReqShopInfo";
    public static string EVENT_REQ_IAP_INFO = "ReqIAPInfo";
    public static string EVENT_REQ_RECHARGE_INFO = "ReqRechargeInfo";

    public NetReceiverPublisher() { }
    /// <summary>
    /// Name returns the current value of the static NAME field, so every instance reports the same
    /// name.
    /// </summary>
    public override string Name { get { return NAME; } }
    public void NotifyChangeEquipment(int errorcode, ItemSlotData src, ItemSlotData dest)
    {
        // Listeners receive the arguments in the order errorcode, src, dest. Swapping src and dest
        // here would silently reverse the move for every subscriber.
        Notify(EVENT_CHANGE_EQUIPMENT, errorcode, src, dest);
    }
    public void NotifySwapItem(int errorcode, ItemSlotData src, ItemSlotData dest)
    {
        Notify(EVENT_SWAP_ITEM, errorcode, src, dest);
    }
    public void NotifyUpdatePackageItem(int errorcode, ItemSlotData data)
    {
        Notify(EVENT_UPDATE_PACKAGE_ITEM, errorcode, data);
    }
    public void NotifyOpenEquipSlot(int errorcode, ItemSlotData data)
    {
        Notify(EVENT_OPEN_EQUIP_SLOT, errorcode);
    }
    public void NotifyOpenPackageSlot(int errorcode, ItemSlotData data)
    {
        Notify(EVENT_OPEN_PACKAGE_SLOT, errorcode);
    }
    public void NotifyChangeGeneral(int errorcode, GirlData ship)
    {
        Notify(EVENT_CHANGE_GENERAL, errorcode, ship);
    }
    public void NotifyGeneralLeave(int errorcode, int glId)
    {
        Notify(EVENT_GENERAL_LEAVE, errorcode, glId);
    }
    /// <summary>
    /// The ship id is passed as a long, while the general id above is an int. Handlers must unpack
    /// the matching type.
    /// </summary>
    public void NotifySellShip(int errorcode, long shipId)
    {
        Notify(EVENT_SELL_SHIP, errorcode, shipId);
    }
    public void NotifyFormationApply(int errorcode)
    {
        Notify(EVENT_FORMATION_APPLY, errorcode);
    }
    public void NotifyBuyCommodity(int errorcode)
    {
        Notify(EVENT_BUY_COMMODITY, errorcode);
    }
    public void NotifyReqShopInfo()
    {
        // Request events carry only the event name, with no error code or payload.
        Notify(EVENT_REQ_SHOP_INFO);
    }
    public void NotifyReqIAPInfo()
    {
        Notify(EVENT_REQ_IAP_INFO);
    }
    public void NotifyReqRechargeInfo()
    {
        Notify(EVENT_REQ_RECHARGE_INFO);
    }
}
