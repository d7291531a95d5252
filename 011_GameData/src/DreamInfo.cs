/*
 * Runs the dream panel for one girl. LoadDreamList stores her data and shows her name and intimacy
 * toggles. If her MaxRank has reached system property 28, it shows a tips object instead of the
 * list. Otherwise it rebuilds one DreamItem per server entry, keyed by item ID. Switching on an
 * item's toggle looks up an owned copy and, after a yes/no box, asks the server to give it.
 * UpdateDreamInfo refreshes one entry, and OnClickPromote requests promotion only when every
 * active item is checked. The other public methods read MCurrentGirlData, so LoadDreamList must
 * run first.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//梦想管理类
public class DreamInfo : MonoBehaviour
{
    public UIText GirlName;
    public GameObject DreamScroll;
    public GameObject NoDreamTips;
    public ToggleGroup DreamGrid;
    public DreamItem MDreamItem;
    /// <summary>
    /// Seven slots; slot i stands for rank step i counted from zero, see UpdataGirlIntimateLevel.
    /// </summary>
    public Toggle[] IntimacyToggle = new Toggle[7];

    /// <summary>
    /// Null until LoadDreamList sets it, and every later method here reads it.
    /// </summary>
    GirlData MCurrentGirlData;
    //当前梦想物品列表
    Dictionary<int, DreamItem> dreamItemDic = new Dictionary<int, DreamItem>();


    //加载梦想物品列表
    public void LoadDreamList(GirlData girlData)
    {
        MCurrentGirlData = girlData;
        //显示小姬名字
        GirlName.text = girlData.BasicData.Name;
        //显示好感度
        UpdataGirlIntimateLevel(girlData);
        // The same cap is checked again in OnClickPromote, so a capped girl gets no list and no
        // promotion request.
        if (girlData.BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value)
        {
            DreamScroll.SetActive(false);
            NoDreamTips.SetActive(true);
        }
        else
        {
            DreamScroll.SetActive(true);
            NoDreamTips.SetActive(false);
            // With no dream or no list from the server, the old entries are cleared and the
            // scroll stays visible and empty.
            if (girlData.DreamData == null || girlData.DreamData.DreamID <= 0 || girlData.DreamData.DreamList == null)
            {
                dreamItemDic.Clear();
                HelpUtil.DelListInfo(DreamGrid.transform);
                return;
            }

            //先获得所需物品数量，方便用ID->Num的方式访问，而非用for循环访问
            Dictionary<int, int> DreamConfDic = Singleton<Globals>.Instance.mSpecialConfigManager.getGrilDreamDic(girlData.DreamData.DreamID);
            //清空当前梦想列表
            dreamItemDic.Clear();
            // Both the lookup and the grid are reset before the rebuild, so repeated loads do not
            // stack items.
            HelpUtil.DelListInfo(DreamGrid.transform);
            //根据服务器发过来的信息显示梦想界面
            foreach (var info in girlData.DreamData.DreamList)
            {
                // DreamConfDic has no fallback, so a server item missing from the config throws
                // KeyNotFoundException. A repeated ItemId in DreamList makes Add throw.
                var dreamItem = LoadDreamItem(info, DreamConfDic[info.ItemId]);
                dreamItemDic.Add(info.ItemId, dreamItem);
            }
        }
    }

    public void UpdataGirlIntimateLevel(GirlData girlData)
    {
        // Updates for any girl other than the loaded one are ignored.
        if (girlData.WarShipID != MCurrentGirlData.WarShipID)
            return;

        int loveLevel = girlData.BasicData.IntimateLevel;

        //根据好感度显示界面
        for (int i = 0; i < IntimacyToggle.Length; i++)
        {
            // Example with MaxRank 3 and IntimateLevel 5: slots 0 to 2 show their image and hide
            // child 1, slots 3 to 6 show child 1 without the image, and only slots 0 to 2 are on,
            // because the level is capped by MaxRank.
            IntimacyToggle[i].transform.GetChild(1).gameObject.SetActive(i >= girlData.BasicData.MaxRank);
            IntimacyToggle[i].GetComponent<Image>().enabled = i < girlData.BasicData.MaxRank;
            IntimacyToggle[i].isOn = i < loveLevel && i < girlData.BasicData.MaxRank;
        }
    }

    //创建梦想物品单元
    DreamItem LoadDreamItem(Dream_Info info, int maxNum)
    {
        DreamItem dreamItem = Instantiate(MDreamItem);
        dreamItem.transform.SetParent(DreamGrid.transform, false);
        dreamItem.ResetItem(info, maxNum);
        dreamItem.toggle.group = DreamGrid;
        // Only a switch to on sends the give flow. The captured info supplies the item ID.
        dreamItem.toggle.onValueChanged.AddListener(delegate (bool arg0)
        {
            if (arg0)
            {
                OnClickDreamItemBtn(info.ItemId);
            }
        });

        return dreamItem;
    }

    //更新梦想物品
    public void UpdateDreamInfo(int itemId)
    {
        // Only items built by LoadDreamList are refreshed. The one-argument ResetItem keeps the
        // item's stored required count.
        if (dreamItemDic.ContainsKey(itemId))
        {
            // Reads the stored girl's list, so the caller must update MCurrentGirlData's dream
            // data before calling.
            foreach (var info in MCurrentGirlData.DreamData.DreamList)
            {
                if (info.ItemId == itemId)
                {
                    dreamItemDic[itemId].ResetItem(info);
                    break;
                }
            }
        }
    }

    //梦想物品服务器请求
    void OnClickDreamItemBtn(int itemId)
    {
        // The cloth bag is searched before the gift bag, and the first slot with a positive count
        // and matching LogicID wins.
        ItemSlotData slotdata = null;
        List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        foreach (ItemSlotData data in itemList)
        {
            if (data.MItemData != null
                && data.MItemData.BasicData.Count > 0
                && data.MItemData.BasicData.LogicID == itemId)
            {
                slotdata = data;
                break;
            }
        }
        if (slotdata == null)
        {
            itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            foreach (ItemSlotData data in itemList)
            {
                if (data.MItemData != null
                    && data.MItemData.BasicData.Count > 0
                    && data.MItemData.BasicData.LogicID == itemId)
                {
                    slotdata = data;
                    break;
                }
            }
        }
        if (slotdata == null)
        {
            // Nothing is sent when neither bag holds a usable copy.
            UIWindowMgr.showErrorTips("55001", true);
            return;
        }

        Action<bool> cb = (bool obj) =>
        {
            // Runs only on yes; it sends exactly one unit from the slot found above.
            if (obj && MCurrentGirlData.WarShipID > 0)
            {
                UIWindowMgr.showWaiting();
                NetSender.Instance.C2GSRequestGiveItem(MCurrentGirlData.WarShipID, slotdata, 1);
            }
        };
        UIWindowMgr.showMessageBoxYN(cb
            , Localization.findLocText("1069")
            , string.Empty
            , string.Empty);
        return;

    }

    //晋级按钮响应
    public void OnClickPromote()
    {
        if (MCurrentGirlData.BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12012);
            return;
        }
        //先检查梦想要求是否都已满足
        bool isCheck = IsCheckSatisfyDream();
        if (!isCheck)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90012);
            return;
        }
        //请求晋级
        NetSender.Instance.RefreshGirlDreamReq(MCurrentGirlData.WarShipID);
    }

    //检查梦想物品
    bool IsCheckSatisfyDream()
    {
        // GetComponentsInChildren skips inactive children by default. An empty grid leaves the
        // loop unentered and returns true, so promotion is then requested.
        DreamItem[] arr = DreamGrid.transform.GetComponentsInChildren<DreamItem>();
        for (int i = 0; i < arr.Length; i++)
        {
            if (arr[i].isChecked == false)
            {
                return false;
            }
        }
        return true;
    }
}
