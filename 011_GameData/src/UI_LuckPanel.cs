/*
 * Fills the two reward previews of a chest draw panel and starts single or ten draws. Init clears
 * Group1 and Group10 and refills them from the chest show table, filtered by limited-time mode. It
 * also stores the draw costs in Dnumber1 and Dnumber10. The two click handlers compare those costs
 * with the player's diamonds before sending an open request. Tapping a preview item shows a fading
 * tooltip above it, and OnEventGetBox passes each opened-chest reply to LuckInfo for display.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using System.Collections.Generic;
using DG.Tweening;

public class UI_LuckPanel : MonoBehaviour
{
    /// <summary>
    /// Result view that OnEventGetBox fills with each opened-chest response.
    /// </summary>
    public UI_LuckyBox_GetLuck LuckInfo;

    public ToggleGroup Group10;
    public ToggleGroup Group1;
    public UIText number10;
    public UIText number1;
    public BagItemPrefab MBagItemPrefab;
    public GameObject TimeLimit;

    /// <summary>
    /// Set by Init and read by both click handlers to choose the request type and to decide whether
    /// a single draw can be free.
    /// </summary>
    public bool IslimitTime;

    /// <summary>
    /// Diamond prices checked by the click handlers; Dnumber1 is 0 when the free single draw is
    /// available, so the diamond check passes for any non-negative balance.
    /// </summary>
    int Dnumber1;
    int Dnumber10;
    public CanvasGroup ItemInfo;
    public UIText ItemName;
    public UIText ItemDes;

    void Awake()
    {
        // Subscribed here and removed in OnDestroy, so the handler is attached only while this
        // component exists.
        Singleton<NetReceiver>.Instance.EventGetBox += OnEventGetBox;
    }

    void OnDestroy()
    {
        Singleton<NetReceiver>.Instance.EventGetBox -= OnEventGetBox;
    }


    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="res">Res.</param>
    /// <param name="isLimitTime">是否是限时</param>
    public void Init(GS2C_Chest_Get_list_Res res, bool isLimitTime = false)
    {
        IslimitTime = isLimitTime;

        // Walked once below; each table entry goes to Group1, to Group10 or to neither, by its
        // Chest_Type.
        Dictionary<long, g_chest_show>.Enumerator em = GameMgr.inst.g_chest_show_k.GetEnumerator();

        TimeLimit.SetActive(isLimitTime);

        // Old previews are destroyed so that repeated Init calls, such as a switch between
        // ordinary and limited-time mode, do not stack items.
        for (int i = 0; i < Group1.transform.childCount; i++)
        {
            Destroy(Group1.transform.GetChild(i).gameObject);
        }
        for (int i = 0; i < Group10.transform.childCount; i++)
        {
            Destroy(Group10.transform.GetChild(i).gameObject);
        }
        while (em.MoveNext())
        {
            BagItemPrefab go = null;
            // Limited-time mode shows types 2 and 20, and ordinary mode shows types 1 and 10; any
            // other type makes no item and leaves go null.
            if (IslimitTime)
            {
                if (em.Current.Value.Chest_Type == 2)
                {
                    go = Instantiate(MBagItemPrefab);
                    go.transform.SetParent(Group1.transform, false);
                    LoadItemPrefab(go, Group1, (int)em.Current.Value.Item_ID, (int)em.Current.Value.Item_Mumber);
                }
                else if (em.Current.Value.Chest_Type == 20)
                {
                    go = Instantiate(MBagItemPrefab);
                    go.transform.SetParent(Group10.transform, false);
                    LoadItemPrefab(go, Group10, (int)em.Current.Value.Item_ID, (int)em.Current.Value.Item_Mumber);
                }
            }
            else
            {
                if (em.Current.Value.Chest_Type == 1)
                {
                    go = Instantiate(MBagItemPrefab);
                    go.transform.SetParent(Group1.transform, false);
                    LoadItemPrefab(go, Group1, (int)em.Current.Value.Item_ID, (int)em.Current.Value.Item_Mumber);
                }
                else if (em.Current.Value.Chest_Type == 10)
                {
                    go = Instantiate(MBagItemPrefab);
                    go.transform.SetParent(Group10.transform, false);
                    LoadItemPrefab(go, Group10, (int)em.Current.Value.Item_ID, (int)em.Current.Value.Item_Mumber);
                }
            }

            // go stays null for skipped types, so only the items created in this pass are
            // activated.
            if (go != null)
            {
                go.gameObject.SetActive(true);
            }
        }
        // Only the first chestInfo entry is read, so res must carry at least one. While
        // freeLeftTime is above 0 the single draw costs cost1; at 0 or below it becomes free and
        // Dnumber1 is set to 0.
        if (res.chestInfo[0].freeLeftTime > 0)
        {
            Dnumber1 = res.chestInfo[0].cost1;
        }
        else
        {
            Dnumber1 = 0;
        }

        Dnumber10 = res.chestInfo[0].cost10;
        // The labels always show the listed costs, even when Dnumber1 is 0.
        number1.text = res.chestInfo[0].cost1.ToString();
        number10.text = res.chestInfo[0].cost10.ToString();
    }

    /// <summary>
    /// 初始化单个道具
    /// </summary>
    void LoadItemPrefab(BagItemPrefab perfab, ToggleGroup group, int itemId, int itemNum)
    {
        perfab.InitData(itemId, itemNum);
        // Each item's toggle joins its group, so only one preview per group is on at a time; the
        // listener reacts only to being switched on, not off.
        perfab.Btn.group = group;
        perfab.Btn.onValueChanged.AddListener((arg0 =>
        {
            if (arg0)
            {
                ShowItemInfo(group.transform, itemId, perfab.gameObject);
            }
        }));
    }

    /// <summary>
    /// Holds the tooltip tween that is running: first the fade-in, then, once that ends, the
    /// delayed fade-out.
    /// </summary>
    private Tweener tw;
    /// <summary>
    /// 显示装备信息
    /// </summary>
    void ShowItemInfo(Transform group, int itemId, GameObject itemObj)
    {
        // Indexing throws if itemId is not in the item table.
        g_item itemInfo = GameMgr.inst.g_item_k[itemId];

        ItemInfo.gameObject.SetActive(true);
        ItemName.text = itemInfo.Item_Name;
        ItemDes.text = itemInfo.Item_Des;
        // The item's local position is moved into world space through its group's matrix, then
        // into this panel's local space. It is lifted 100 units so the tooltip sits above the
        // item.
        Vector3 v = group.transform.localToWorldMatrix.MultiplyPoint(itemObj.transform.localPosition);
        ItemInfo.transform.localPosition = transform.worldToLocalMatrix.MultiplyPoint(v) + Vector3.up * 100;
        // A tap while a tween runs restarts that tween, delay included, instead of building a new
        // chain.
        if (tw != null && tw.IsPlaying())
        {
            tw.Restart(true);
            return;
        }
        tw.Complete();

        // The tooltip fades in over 0.1 s, stays for 2 s, fades out over 0.4 s and is then hidden.
        tw = ItemInfo.DOFade(1, 0.1f).OnComplete(() =>
        {
            tw = ItemInfo.DOFade(0, 0.4f).SetDelay(2).OnComplete(() =>
            {
                ItemInfo.gameObject.SetActive(false);
            }
    );
        });
    }

    /// <summary>
    /// 点击抽礼包1
    /// </summary>
    public void OnBtn1Click()
    {

        // The diamond check runs first; a short balance shows tip 50004 and sends nothing.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < Dnumber1)
        {
            UIWindowMgr.showErrorTips("50004", true);
            return;
        }

        // A free single draw in ordinary mode skips the confirmation. It clears the free-chest
        // push notice and sends the open request at once.
        if (Dnumber1 == 0 && !IslimitTime)
        {
            Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.CHEST_FREE);
            //免费抽
            NetSender.Instance.RequestOpenChest(2, 1, 0, 0, 0);
        }
        else
        {
            // A paid draw asks for confirmation first. Only a yes sends the request, records the
            // purchase at the Dnumber1 price and shows the waiting indicator that OnEventGetBox
            // hides.
            UIWindowMgr.showMessageBoxYN((isOk =>
            {
                if (isOk)
                {
                    // The request's first argument is 3 in limited-time mode and 2 otherwise; the
                    // second argument matches the draw size.
                    if (IslimitTime)
                    {
                        //付费抽
                        NetSender.Instance.RequestOpenChest(3, 1, 0, 0, 0);
                    }
                    else
                    {
                        //付费抽
                        NetSender.Instance.RequestOpenChest(2, 1, 0, 0, 0);
                    }
                    Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.ChestOneOpen.ToString(), 1, Dnumber1);
                    UIWindowMgr.showWaiting();
                }
            }
        ),
                    string.Format(Localization.findLocText("4039"), Dnumber1, Localization.findLocText("1008"), Localization.findLocText("13014")),
                    string.Empty,
                    string.Empty);
        }
    }

    /// <summary>
    /// 点击抽礼包10
    /// </summary>
    public void OnBtn10Click()
    {
        // Same flow as OnBtn1Click, but never free: the ten draw always asks for confirmation and
        // uses Dnumber10.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < Dnumber10)
        {
            UIWindowMgr.showErrorTips("50004", true);
            return;
        }
        UIWindowMgr.showMessageBoxYN((isOk =>
        {
            if (isOk)
            {
                if (IslimitTime)
                {
                    //付费抽
                    NetSender.Instance.RequestOpenChest(3, 10, 0, 0, 0);
                }
                else
                {
                    //付费抽
                    NetSender.Instance.RequestOpenChest(2, 10, 0, 0, 0);
                }
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.ChestTenOpen.ToString(), 1, Dnumber10);
                UIWindowMgr.showWaiting();
            }
        }
               ),
               string.Format(Localization.findLocText("4039"), Dnumber10, Localization.findLocText("1008"), Localization.findLocText("13014")),
               string.Empty,
               string.Empty);
    }

    void OnEventGetBox(GS2C_Chest_Open_Res res)
    {
        // Closes the waiting indicator opened by the click handlers before the result view is
        // shown.
        UIWindowMgr.hideWaiting();
        LuckInfo.Init(res);
    }
}
