/*
 * Runs the flower pot screen. The server's pot list becomes one pot widget per configured room,
 * and the player's seed bag is shown as a toggle group. Two entry methods set button visibility
 * and request the pot list. The response arrives in LoadFlowerPotList, which rebuilds all pots and
 * then the seed bag. Later plant, speed-up, clear and pick responses update the pot widget stored
 * in PotDic under the response's apartmentId.
 */
using DG.Tweening;
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_Pot : MonoBehaviour {

    public Transform FlowerPotGroup;
    public UI_Pot_FlowerPotPerfab FlowerPotPerfab;

    public ToggleGroup SeedGroup;
    public UI_Pot_SeedPerfab SeedPerfab;
    public UIText SeedName;
    public UIText SeedDes;

    /// <summary>
    /// The pot whose purchase button was clicked last, reset when another pot is clicked.
    /// </summary>
    private UI_Pot_FlowerPotPerfab SelectPotItem;

    public UI_Pot_SeedPanel SeedPanel;
    public UI_Pot_CatalyzerPanel CatalyzerPanel;

    public GameObject FunctionBtns;
    public Button BackBtn;

    public GameObject FlowerShopBtn;

    /// <summary>
    /// Guards OnOpen, so the wealth group is created only once per instance.
    /// </summary>
    private bool isInstance = false;

    /// <summary>
    /// Pot widgets keyed by room id, rebuilt from scratch on every pot list response. The update
    /// handlers index it directly, so an apartmentId that is not a configured room throws
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<int, UI_Pot_FlowerPotPerfab> PotDic = new Dictionary<int, UI_Pot_FlowerPotPerfab>();

    /// <summary>
    /// Plain holder for the server's pot fields. UpdateSpeedUpRes changes growLeftTime on the
    /// stored instance in place.
    /// </summary>
    public class PotBaseData
    {
       public int apartmentId;
       public long growLeftTime;
       public long lifeLeftTime;
       public int nowPickCount;
       public int seedId;
    }
    public void OnOpen()
    {
        if (!isInstance)
        {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(this.transform);
        }
    }

    public void ShowFlowerPotInfo()
    {
        FunctionBtns.SetActive(false);
        FlowerShopBtn.SetActive(true);
        NetSender.Instance.RequestFlowerpotList();
    }

    public void DormitoryEnter()
    {
        FlowerShopBtn.SetActive(false);
        FunctionBtns.SetActive(true);
        // Earlier back handlers are removed first, so each entry leaves exactly one.
        BackBtn.onClick.RemoveAllListeners();
        BackBtn.onClick.AddListener(() =>
        {
            UIWindowMgr.open<UI_DormitoryChoose>((obj) =>
            {
                UIWindowMgr.close(this, false);
                obj.ShowHouseInfo();
            });
        });
        NetSender.Instance.RequestFlowerpotList();
    }

    public void LoadFlowerPotList(GS2C_Flowerpot_List_Res res)
    {
        // Dictionary.Add throws on a repeated apartmentId, so the response must hold at most one
        // pot per apartment.
        Dictionary<int, PotBaseData> responseData = new Dictionary<int, PotBaseData>();
        foreach (GS2C_Flowerpot_List_Res.Flowerpot item in res.pots)
        {
            PotBaseData pot = new PotBaseData();
            pot.apartmentId = item.apartmentId;
            pot.growLeftTime = item.growLeftTime;
            pot.lifeLeftTime = item.lifeLeftTime;
            pot.nowPickCount = item.nowPickCount;
            pot.seedId = item.seedId;
            responseData.Add(item.apartmentId, pot);
        }


        foreach (UI_Pot_FlowerPotPerfab oldPot in PotDic.Values)
        {
            // Detached before Destroy, because Unity destroys at the end of the frame and the old
            // pots would otherwise still sit in the layout group until then.
            oldPot.transform.SetParent(null, false);
            Destroy(oldPot.gameObject);
        }
        PotDic.Clear();
        // One pot per configured room; a room absent from the response gets null data.
        foreach (int room in GameMgr.inst.g_room_k.Keys)
        {
            PotBaseData potData = null;
            if (responseData.ContainsKey(room))
            {
                potData = responseData[room];
            }

            UI_Pot_FlowerPotPerfab potItem = LoadFlowerPot(room, potData);
            PotDic.Add(room, potItem);
        }

        // Room 101's pot is moved to sibling position 1 only when the server returned data for it.
        if (PotDic.ContainsKey(101) && PotDic[101].PotData != null)
        {
            PotDic[101].transform.SetSiblingIndex(1);
        }
        LoadSeedBag();

    }

    private UI_Pot_FlowerPotPerfab LoadFlowerPot(int v, PotBaseData potData)
    {
        UI_Pot_FlowerPotPerfab potItem = Instantiate(FlowerPotPerfab);
        potItem.transform.SetParent(FlowerPotGroup, false);
        potItem.InitInfo(potData, v);

        potItem.PurchasedBtn.onClick.AddListener(() =>
        {
            if (SelectPotItem != null)
            {
                SelectPotItem.Reset();
            }
            // The seed panel opens only for a pot that has data but no seed; a cleared pot has
            // seedId -1. A pot with null data skips it.
            if (potItem.PotData != null && potItem.PotData.seedId <= 0)
            {
                SeedPanel.Init(potItem.PotData);
            }
            potItem.OnClickPurchasedBtn();
            SelectPotItem = potItem;
        });

        // Passes the pot's data as it is, which is null for a room the server did not report.
        potItem.SpeedUpBtn.onClick.AddListener(() =>
        {
            CatalyzerPanel.Init(potItem.PotData);
        });
        return potItem;
    }

    public void LoadSeedBag()
    {
        HelpUtil.DelListInfo(SeedGroup.transform);
        // The listener is attached before isOn is set, so selecting the first seed also fills in
        // its name and description.
        bool IsStartSelect = true;
        int OwnNum = 0;
        List<ItemSlotData> itemDatas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SEED_BAG);
        foreach (ItemSlotData tempData in itemDatas)
        {
            // Only slots holding at least one item get a seed toggle.
            if ((tempData.MItemData!=null) && (tempData.MItemData.BasicData.Count > 0))
            {
                UI_Pot_SeedPerfab SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform, false);
                SeedObj.Init(tempData, null);
                SeedObj.PotTog.group = SeedGroup;
                SeedObj.PotTog.onValueChanged.AddListener(
                   (b) =>
                   {
                       if (b)
                       {
                           ShowIntroduceInfo(SeedObj);
                       }
                   });
                if (IsStartSelect)
                {
                    SeedObj.PotTog.isOn = true;
                    IsStartSelect = false;
                }

                if (tempData.MItemData.BasicData.LogicID == 11701001 || tempData.MItemData.BasicData.LogicID == 11701002)
                {
                    SeedObj.transform.SetAsLastSibling();
                }

                OwnNum++;
            }
        }
        // Pads the bag to ten slots with empty placeholders, for example 3 seeds add 7
        // placeholders; more than ten seeds add none. Placeholders join the group but have no
        // listener.
        if (OwnNum <= 10)
        {
            for (int i = 0; i < 10 - OwnNum; i++)
            {
                UI_Pot_SeedPerfab SeedObj = Instantiate(SeedPerfab);
                SeedObj.transform.SetParent(SeedGroup.transform, false);
                SeedObj.NoNullInfo();
                SeedObj.PotTog.group = SeedGroup;
                SeedObj.transform.SetAsLastSibling();
            }
        }

    }

    public void UpdatePlantRes(GS2C_Flowerpot_Plant_Res res)
    {
        PotBaseData pot = new PotBaseData();
        pot.apartmentId = res.apartmentId;
        pot.growLeftTime = res.growLeftTime;
        pot.lifeLeftTime = res.lifeLeftTime;
        // A freshly planted pot starts with zero picks.
        pot.nowPickCount = 0;
        pot.seedId = res.seedId;
        PotDic[res.apartmentId].UpdateFlowerPotRes(pot);
        SeedPanel.gameObject.SetActive(false);
        // Reloaded so the bag reflects the seed that was used.
        LoadSeedBag();
    }

    public void UpdateSpeedUpRes(GS2C_Flowerpot_Speed_Up_Res res)
    {
        // Changes the stored data object in place, so the pot widget and the catalyzer panel see
        // the same new time.
        PotDic[res.apartmentId].PotData.growLeftTime = res.growLeftTime;
        PotDic[res.apartmentId].UpdateFlowerPotRes(PotDic[res.apartmentId].PotData);
        SeedPanel.gameObject.SetActive(false);
        LoadSeedBag();
        CatalyzerPanel.UpdateSpeedUpRes(PotDic[res.apartmentId].PotData);
    }

    public void UpdateClearFlowerPotRes(GS2C_Flowerpot_Clear_Res res)
    {
        PotBaseData pot = new PotBaseData();
        pot.apartmentId = res.apartmentId;
        // Only apartmentId and seedId are set. The other fields stay 0, and seedId -1 makes the
        // next purchase click open the seed panel.
        pot.seedId = -1;
        PotDic[res.apartmentId].UpdateFlowerPotRes(pot);
    }

    public void UpdatePickFlowerPotRes(GS2C_Flowerpot_Pick_Res res)
    {
        PotDic[res.apartmentId].UpdatePickInfo(res);
        // Reward popup built from the pick response's item id and count.
        UIWindowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam() { itemType = 901, itemId = res.rewardItem, itemCount = res.rewardNum });

    }


    private void ShowIntroduceInfo(UI_Pot_SeedPerfab SeedObj)
    {
        ItemSlotData mSelectData = SeedObj.Itemdata;
        // The two ids checked here get fixed localized descriptions. Every other seed is formatted
        // from the flower pot table.
        if (mSelectData.MItemData.BasicData.LogicID == 11701001)
        {
            SeedDes.text = Localization.findLocText("5010");
        }
        else if (mSelectData.MItemData.BasicData.LogicID == 11701002)
        {
            SeedDes.text = Localization.findLocText("5011");
        }
        else
        {
            g_room_flowerpot gFlower = GameMgr.inst.g_room_flowerpot_k[mSelectData.MItemData.BasicData.LogicID];
            // Grow_Time is divided by 60 with integer division, so 150 shows as 2.
            SeedDes.text = string.Format(Localization.findLocText("5002"), gFlower.Grow_Time / 60, gFlower.Max_Pick_Count);
        }
        g_item gItem = GameMgr.inst.g_item_k[mSelectData.MItemData.BasicData.LogicID];
        SeedName.text = gItem.Item_Name;
    }

    public void OnShopBtnClick()
    {
        UIWindowMgr.open<UI_Shop>((uiShop) =>
        {
            UIWindowMgr.showWaiting();
            // The shop waiting indicator is shown before the item request is sent.
            NetSender.Instance.C2GSRequestShopItems(5104, -1L);
            uiShop.BackBtn.SetActive(true);
            uiShop.HomeBtn.SetActive(false);

            // On shop close, the catalyzer panel recounts plant food, which a purchase may have
            // changed.
            uiShop.CloseAction = () =>
            {
                CatalyzerPanel.UpdatePlantFoodNum();
            };
        });
    }
    public void OnExitBtn()
    {
        UIWindowMgr.close(this, false, true);
    }

}
