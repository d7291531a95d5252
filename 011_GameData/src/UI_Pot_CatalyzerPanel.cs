using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 猫薯界面
/// </summary>
public class UI_Pot_CatalyzerPanel : MonoBehaviour
{
    public UIText OrdinaryNumber;
    public UIText GoodNumber;
    public SpriteDatabase DataBase;
    public Image Icon;
    public UIText Name;
    public TimeRefresh BloomTime;
    public UIText CiShu;
    
    public UI_Pot.PotBaseData PotData;

    private int ordinaryNum = 0;
    private int advancedNum = 0;

    /// <summary>
    /// Shows the speed-up panel for one pot. It hides itself and does nothing more when the flower
    /// has already bloomed or has no picks left, so the timer is never started for a pot that
    /// cannot be sped up.
    /// </summary>
    public void Init(UI_Pot.PotBaseData potData)
    {
        PotData = potData;
        g_room_flowerpot gFlowerpot = GameMgr.inst.g_room_flowerpot_k[potData.seedId];
        if (potData.growLeftTime <= 0 || gFlowerpot.Max_Pick_Count <= potData.nowPickCount)
        {
            gameObject.SetActive(false);
            return;
        }
        Icon.sprite = DataBase.find(gFlowerpot.Growth_Icon);
        Name.text = gFlowerpot.Seed_Describe;
        // Remaining picks equal Max_Pick_Count minus nowPickCount. With a max of 3 and 1 pick
        // taken, the text shows 2.
        CiShu.text = string.Format(Localization.findLocText("5004"), gFlowerpot.Max_Pick_Count - potData.nowPickCount);
        BloomTime.setRefreshTimeLengthMilliseconds(potData.growLeftTime);

        // This adds a new handler on every call. Callers that re-init must first remove the old
        // one, as UpdateSpeedUpRes and OnClickBackBtn do, or the handler fires more than once.
        BloomTime.ReMainingTimer += UpdateBloomInfo;
        UpdatePlantFoodNum();
        gameObject.SetActive(true);
    }

    /// <summary>
    /// 更新背包里猫薯增速数据
    /// </summary>
    public void UpdatePlantFoodNum()
    {
        // The counts are reset first because they are summed across every seed-bag slot. Several
        // slots may hold the same item, and all of them are added together.
        ordinaryNum = 0;
        advancedNum = 0;
        var fenList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        foreach (ItemSlotData data in fenList)
        {
            if (data.MItemData != null && data.MItemData.BasicData.Count > 0)
            {
                // These two logic IDs are the ordinary and advanced speed-up items.
                // UI_Pot_SeedPanel skips the same two IDs so that they are not offered as seeds.
                if (data.MItemData.BasicData.LogicID == 11701001)
                {
                    ordinaryNum += data.MItemData.BasicData.Count;
                }
                else if (data.MItemData.BasicData.LogicID == 11701002)
                {
                    advancedNum += data.MItemData.BasicData.Count;
                }
            }
        }
        OrdinaryNumber.text = ordinaryNum.ToString();
        GoodNumber.text = advancedNum.ToString();
    }

    /// <summary>
    /// 状态更新
    /// </summary>
    public void UpdateSpeedUpRes(UI_Pot.PotBaseData data)
    {
        // The handler is removed before Init adds it again, so it stays registered only once.
        BloomTime.ReMainingTimer -= UpdateBloomInfo;
        Init(data);
    }

    private void UpdateBloomInfo()
    {
        g_room_flowerpot gFlowerpot = GameMgr.inst.g_room_flowerpot_k[PotData.seedId];
        Icon.sprite = DataBase.find(gFlowerpot.Blossom_Icon);
        CiShu.text = Localization.findLocText("5019");
    }

    /// <summary>
    /// （精华）猫薯按钮事件
    /// </summary>
    public void OnClickBoutiqueBtn()
    {
        // The button only checks the cached growLeftTime. The server request is sent only after
        // the player confirms.
        if (PotData.growLeftTime <= 0)
        {
            UIWindowMgr.showTips("5025", true);
            return;
        }
        if (advancedNum > 0)
        {
            UIWindowMgr.showMessageBoxYN((isOk) =>
            {
                if (isOk)
                {
                    NetSender.Instance.RequestFlowerpotSpeedUp(11701002, PotData.apartmentId);
                }
            }, Localization.findLocText("5024"));
        }
        else
        {
            UIWindowMgr.showMessageBoxYN((isOk) =>
            {
                if (isOk)
                {

                }
            }, Localization.findErrorCode("50017"));
        }
    }

    /// <summary>
    /// （普通）猫薯按钮事件
    /// </summary>
    public void OnClickOrdinaryBtn()
    {
        if (PotData.growLeftTime <= 0)
        {
            UIWindowMgr.showTips("5025", true);
            return;
        }
        if (ordinaryNum > 0)
        {
            UIWindowMgr.showMessageBoxYN((isOk) =>
            {
                if (isOk)
                {
                    NetSender.Instance.RequestFlowerpotSpeedUp(11701001, PotData.apartmentId);
                }
            }, Localization.findLocText("5026"));
        }
        else
        {
            UIWindowMgr.showMessageBoxYN((isOk) =>
            {
                if (isOk)
                {

                }
            }, Localization.findErrorCode("50017"));
        }
    }

    /// <summary>
    /// Unsubscribing here keeps a hidden panel from reacting when the timer ends.
    /// </summary>
    public void OnClickBackBtn()
    {
        BloomTime.ReMainingTimer -= UpdateBloomInfo;
        gameObject.SetActive(false);
    }
}
