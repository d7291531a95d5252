/*
 * The player's data as the client keeps it between replies: the PlayerData, the port and sea area
 * the player is in, the friend list, the girl on a date, preferential packages, the invitation
 * code from the login server, and named cooldown timers (ticked every frame). It also makes the wealth bar that many
 * screens show, and takes the analytics calls of the game (no analytics service is linked here,
 * so each call is written to the log).
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using rennotia;

public class GameDataManager : MonoBehaviour
{
    /// <summary>Names of the cooldown timers.</summary>
    public enum TimerEnum
    {
        Girl_Dating = 1,
    }

    public PlayerData MPlayerData = new PlayerData();
    /// <summary>The current sea area's port: Enter_Port fills it through MCurrentSeaAreaData.</summary>
    public PortData MCurrentPortData { get { return MCurrentSeaAreaData.MPortData; } }
    public SeaAreaData MCurrentSeaAreaData = new SeaAreaData();

    /// <summary>LogicID of the girl on a date, -1 for none.</summary>
    public int mCurDatingGirlID = -1;

    /// <summary>Invitation code the login server gave with its proof.</summary>
    public int mInvitedCodeReceived;

    /// <summary>Preferential packages of the last Preferential_Package reply.</summary>
    public List<Preferential_Package_Res.Package_Info> PreferentialData;

    private List<Friend_Res> mFriendDataList = new List<Friend_Res>();
    private readonly Dictionary<TimerEnum, CDTiming> mCDTimings = new Dictionary<TimerEnum, CDTiming>();
    private Material mDefaultGrey;

    /// <summary>The grey material greyed-out buttons and images get.</summary>
    public Material DefaultGrey
    {
        get
        {
            if (mDefaultGrey == null)
            {
                mDefaultGrey = Resources.Load<Material>("Materials/DefaultGrey");
            }
            return mDefaultGrey;
        }
    }

    /// <summary>
    /// Puts a wealth bar (money, energy, diamonds) under parent and returns it.
    /// </summary>
    public WealthGroup CreateWealthGroup(Transform parent)
    {
        GameObject prefab = Resources.Load<GameObject>("UIPrefab/WealthGroup");
        if (prefab == null)
        {
            Debug.LogError("Can't find the WealthGroup prefab.");
            return null;
        }
        GameObject go = (GameObject)GameObject.Instantiate(prefab);
        go.name = prefab.name;
        go.transform.SetParent(parent, false);
        go.SetActive(true);
        WealthGroup group = go.GetComponent<WealthGroup>();
        if (group == null)
        {
            group = go.AddComponent<WealthGroup>();
        }
        return group;
    }

    /// <summary>
    /// The first entry of a dictionary (in its order), or its last one when first is false; the
    /// default pair when it is empty.
    /// </summary>
    public static KeyValuePair<K, V> getFrist<K, V>(Dictionary<K, V> dic, bool first)
    {
        KeyValuePair<K, V> result = default(KeyValuePair<K, V>);
        if (dic == null)
        {
            return result;
        }
        foreach (KeyValuePair<K, V> kv in dic)
        {
            result = kv;
            if (first)
            {
                break;
            }
        }
        return result;
    }

    // ---- friends ----

    public List<Friend_Res> GetFriendDataList()
    {
        return mFriendDataList;
    }

    public void SetFriendDataList(List<Friend_Res> list)
    {
        mFriendDataList = list == null ? new List<Friend_Res>() : new List<Friend_Res>(list);
    }

    // ---- cooldown timers ----

    public CDTiming GetCDTiming(TimerEnum timer)
    {
        CDTiming timing;
        mCDTimings.TryGetValue(timer, out timing);
        return timing;
    }

    /// <summary>
    /// Starts the named timer for the given seconds, unless it is already counting down; either
    /// way the callbacks given here replace the earlier ones.
    /// </summary>
    public void IgnoreCDTiming(TimerEnum timer, int seconds, Action<float> updateAction = null, Action endAction = null)
    {
        CDTiming timing = GetCDTiming(timer);
        if (timing != null && !timing.isEndTiming && timing.coolingEndTime > 0f)
        {
            timing.updateAction = updateAction;
            timing.endAction = endAction;
            return;
        }
        timing = new CDTiming();
        timing.BeginCDTiming(seconds, updateAction, endAction);
        mCDTimings[timer] = timing;
    }

    public void RemoveCDTiming(TimerEnum timer)
    {
        mCDTimings.Remove(timer);
    }

    /// <summary>Ticks every cooldown timer once a frame.</summary>
    void Update()
    {
        foreach (CDTiming timing in new List<CDTiming>(mCDTimings.Values))
        {
            timing.Update();
        }
    }

    // ---- analytics: no analytics service here, each call is logged ----

    public void InitTalkingData(string accountId, string accountName, int level, string serverName)
    {
        Debug.Log("TalkingData init: account " + accountId + " (" + accountName + "), level " + level + ", server " + serverName);
    }

    public void TDGASetUserLevel(int level)
    {
        Debug.Log("TalkingData level: " + level);
    }

    public void TDGAOnPurchase(string item, int number, double price)
    {
        Debug.Log("TalkingData purchase: " + item + " x" + number + " for " + price);
    }

    public void TDGAOnReward(double amount, string reason)
    {
        Debug.Log("TalkingData reward: " + amount + " (" + reason + ")");
    }

    public void TDGAOnUse(string item, int number)
    {
        Debug.Log("TalkingData use: " + item + " x" + number);
    }

    public void TDGAPayRequest(string orderId, string iapId, double currencyAmount, double virtualCurrencyAmount, string paymentType, string currencyType)
    {
        Debug.Log("TalkingData pay request: order " + orderId + ", " + iapId + ", " + currencyAmount + " " + currencyType + " for " + virtualCurrencyAmount + " via " + paymentType);
    }

    public void TDGAPaySuccess(string orderId)
    {
        Debug.Log("TalkingData pay success: order " + orderId);
    }

    public void TDGAMissionOnBegin(string mission)
    {
        Debug.Log("TalkingData mission begin: " + mission);
    }

    public void TDGAMissionOnCompleted(string mission)
    {
        Debug.Log("TalkingData mission completed: " + mission);
    }

    public void TDGAMissionOnFailed(string mission, string cause)
    {
        Debug.Log("TalkingData mission failed: " + mission + " (" + cause + ")");
    }

    public void TalkingDataGAOnEvent(string eventId, Dictionary<string, object> data)
    {
        string text = string.Empty;
        if (data != null)
        {
            foreach (KeyValuePair<string, object> kv in data)
            {
                text += " " + kv.Key + "=" + kv.Value;
            }
        }
        Debug.Log("TalkingData event: " + eventId + text);
    }
}
