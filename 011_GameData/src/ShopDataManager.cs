/*
 * The pay shop as the client knows it: the commodities by kind, the player's VIP and month card
 * state, and the commodity being bought (PayCommodityData). An order that has been placed but not
 * yet delivered when the game leaves the foreground (the payment app takes over) is written to
 * PlayerPrefs, so it is still known at the next start; its delivery reply removes it.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class ShopDataManager
{
    private const string PendingOrderIdsKey = "PendingOrderIds";

    /// <summary>Whether the server has some App Store functions switched off.</summary>
    public bool isAppstoreSomeFuncClose;

    /// <summary>The commodity being bought.</summary>
    public static CommodityData PayCommodityData;
    /// <summary>The player's last VIP reply.</summary>
    public static GS2C_Vip_Get_Player_Res VipInfo;

    private static readonly Dictionary<CommodityType, List<CommodityData>> mCommodityDatas = new Dictionary<CommodityType, List<CommodityData>>();
    private static readonly List<string> mPendingOrderIds = new List<string>();

    /// <summary>The commodities of that kind; an empty list when there are none.</summary>
    public static List<CommodityData> GetCommodityList(CommodityType type)
    {
        List<CommodityData> list;
        if (!mCommodityDatas.TryGetValue(type, out list))
        {
            list = new List<CommodityData>();
            mCommodityDatas.Add(type, list);
        }
        return list;
    }

    /// <summary>Adds the commodity, or replaces the one with the same goods id.</summary>
    public static void UpdateCommodityData(CommodityType type, CommodityData data)
    {
        List<CommodityData> list = GetCommodityList(type);
        int index = list.FindIndex(c => c.ItemID == data.ItemID);
        if (index >= 0)
        {
            list[index] = data;
        }
        else
        {
            list.Add(data);
        }
    }

    public static void ClearCommodityDatas()
    {
        mCommodityDatas.Clear();
    }

    /// <summary>Orders placed and not yet delivered.</summary>
    public static List<string> PendingOrderIds
    {
        get { return mPendingOrderIds; }
    }

    /// <summary>Reads the orders left pending by the last run.</summary>
    public static void ConfirmPendingOrderIds()
    {
        mPendingOrderIds.Clear();
        string saved = PlayerPrefs.GetString(PendingOrderIdsKey, string.Empty);
        foreach (string id in saved.Split('|'))
        {
            if (!string.IsNullOrEmpty(id) && !mPendingOrderIds.Contains(id))
            {
                mPendingOrderIds.Add(id);
            }
        }
    }

    /// <summary>Saves the pending orders, with the order in progress.</summary>
    public static void WritePendingOrderIds()
    {
        if (PayCommodityData != null && !string.IsNullOrEmpty(PayCommodityData.orderId) && !mPendingOrderIds.Contains(PayCommodityData.orderId))
        {
            mPendingOrderIds.Add(PayCommodityData.orderId);
        }
        PlayerPrefs.SetString(PendingOrderIdsKey, string.Join("|", mPendingOrderIds.ToArray()));
        PlayerPrefs.Save();
    }

    /// <summary>The order has been answered: it is pending no more.</summary>
    public static void RemovePendingOrderId(string orderId)
    {
        if (mPendingOrderIds.Remove(orderId))
        {
            PlayerPrefs.SetString(PendingOrderIdsKey, string.Join("|", mPendingOrderIds.ToArray()));
            PlayerPrefs.Save();
        }
    }
}
