/*
 * Shows one girl's profile and her task list. ShowGirlData looks up the girl's GirlData by id and
 * her g_war_ship row by LogicID, then ResetGirlData fills the labels and star toggles and calls
 * ShowGirlTask. ShowGirlTask rebuilds Grid from PowerLoveDic, with one PowerLoveItem per entry,
 * and each item's button sends a receive request. ShowReceivePowerLove handles the reply: it
 * records the task as complete, shows the reward panel, and rebinds the matching item to the next
 * task of the same needType.
 */
using DG.Tweening;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class UI_GirlData : MonoBehaviour
{
    public Image Icon;
    public SpriteDatabase IconData;

    public UIText TextName;
    //昵称
    public UIText girlIntimacy;
    //亲密度
    public UIText girlFlower;
    //爱的礼物

    public UIText girlRelationship;
    //关系
    public Toggle[] relationship = new Toggle[6];
    //爱心数

    public UIText girlCharm;
    //魅力
    public UIText girlKnowage;
    //知识
    public UIText girlPopularity;
    //人气
    public UIText girlHobby;
    //喜好
    public UIText girlJob;
    //职业
    public UIText girlAge;
    //年龄
    public UIText girlConstellation;
    //星座
    public UIText girlHeight;
    //身高
    public UIText girlWeight;
    //体重
    public UIText girlSkin;
    //肤色
    public UIText girlChest;
    //罩杯
    public UIText girlLeg;
    //腿型
    public UIText Attribute;
    //属性
    public Button buttonReturn;

    public Image MagicType;
    public Transform Grid;

    public PowerLoveItem PowerLoveStarItem;

    private g_war_ship girlWarship;
    private GirlData girldata;
    public SpriteDatabase magicType;

    public GameObject ReceiveInfo;
    public UIText RewardText;
    PowerLoveItem mCurrentPowerLoveItem;

    /// <summary>
    /// girldata and girlWarship, which are set here, are read by every later method, so this must
    /// run before ShowGirlTask or the click handlers.
    /// </summary>
    public void ShowGirlData(long mCurrentGirlId)
    {
        girldata = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mCurrentGirlId);
        this.girlWarship = GameMgr.inst.g_war_ship_k[girldata.BasicData.LogicID];

        ResetGirlData();
    }

    /// <summary>
    /// 重置女孩数据
    /// </summary>
    private void ResetGirlData()
    {
        this.Icon.sprite = IconData.find(girldata.BasicData.Icon);
        this.TextName.text = girldata.BasicData.Name;
        // At or above MaxRank a fixed text replaces the progress; otherwise the format is the
        // coloured intimacy followed by "/" and NextLevelExp.
        if (girldata.BasicData.IntimateLevel >= girldata.BasicData.MaxRank)
        {
            this.girlIntimacy.text = Localization.findLocText("12089");
        }
        else
        {
            this.girlIntimacy.text = string.Format(GUIFontColor.Initimacy, girldata.BasicData.Intimacy) +"/"+ girldata.BasicData.NextLevelExp;
        }
        // The text key is 12034 plus the level, so level 3 reads key "12037".
        this.girlRelationship.text = Localization.findLocText((12034 + girldata.BasicData.IntimateLevel).ToString());
        this.girlCharm.text = girldata.PropertyData.Charm + string.Empty;
        this.girlKnowage.text = girldata.PropertyData.Knowledge + string.Empty;
        this.girlPopularity.text = girldata.PropertyData.Contact.ToString();
        this.girlHobby.text = girlWarship.Girl_Love;
        this.girlJob.text = (girlWarship.Girl_Job);
        this.girlAge.text = (girlWarship.Girl_Birthday);
        this.girlConstellation.text = (girlWarship.Girl_Constellation);
        this.girlHeight.text = girlWarship.Girl_Height + string.Empty;
        this.girlWeight.text = girlWarship.Girl_Weight + string.Empty;
        this.girlSkin.text = girlWarship.Skin_Colour;
        this.girlChest.text = girlWarship.Chest_Shape;
        this.girlLeg.text = girlWarship.Leg_Shape;

        int itemID = girldata.FlowerData.FlowerID;
        int itemCount = girldata.FlowerData.FlowerNum;
        // The key combines LogicID with the next level. When that entry exists, the flower text
        // adds the owned count and Need_Item_Num in brackets; when it does not, only the count is
        // appended.
        long ID = GameMgr.combineIndex(girldata.BasicData.LogicID, girldata.BasicData.IntimateLevel + 1);
        if (GameMgr.inst.g_girl_explv_lock_k.ContainsKey(ID))
        {
            this.girlFlower.text = Localization.findLocText(girlWarship.Girl_Flower + string.Empty) + "(" + Localization.findLocText("12091") + itemCount + "/" + GameMgr.inst.g_girl_explv_lock_k[ID].Need_Item_Num + ")";
        }
        else
        {
            this.girlFlower.text = Localization.findLocText(girlWarship.Girl_Flower + string.Empty) + itemCount.ToString();
        }

        int IntimateLevel = girldata.BasicData.IntimateLevel;//赋值这个数值是为了判断几枚星亮起来
        // Example with MaxRank 4 and IntimateLevel 2: toggles 0 and 1 are on, 2 and 3 are off, and
        // 4 and 5 have their Image turned off and child 1 shown.
        for (int i = 0; i < relationship.Length; i++)
        {
            relationship[i].transform.GetChild(1).gameObject.SetActive(i >= girldata.BasicData.MaxRank);
            relationship[i].GetComponent<Image>().enabled = i < girldata.BasicData.MaxRank;

            relationship[i].isOn = i < IntimateLevel && i < girldata.BasicData.MaxRank;
        }


        g_war_ship girlshipData = GameMgr.inst.g_war_ship_k[girldata.BasicData.LogicID];
        // The sprite name is "Icon" followed by the MagicType enum name for WarShip_Type_ID. The
        // attribute text key is 12091 plus that id.
        MagicType.sprite = magicType.find("Icon" + (MagicType)girlshipData.WarShip_Type_ID);
        Attribute.text = Localization.findLocText((12091 + girlshipData.WarShip_Type_ID).ToString());
        ShowGirlTask();
    }

    /// <summary>
    /// HelpUtil.DelListInfo clears the old rows first. The PowerLoveDic indexer needs an entry for
    /// this WarShipID, or it throws KeyNotFoundException.
    /// </summary>
    public void ShowGirlTask()
    {
        HelpUtil.DelListInfo(Grid);

        foreach (PowerLoveStruct data in Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic[girldata.WarShipID])
        {
            LoadPowerLoveItem(data, girldata.WarShipID);
        }
    }

    public void LoadPowerLoveItem(PowerLoveStruct v, long roleGirlId)
    {
        PowerLoveItem item = Instantiate(PowerLoveStarItem);
        item.transform.SetParent(Grid, false);
        item.InitItem(v, 0);
        // The handler captures item and roleGirlId, so each button requests the task it was built
        // for. mCurrentPowerLoveItem remembers which row was clicked.
        item.ReceiveBtn.onClick.AddListener(() =>
        {
            mCurrentPowerLoveItem = item;
            NetSender.Instance.RequestPowerLoveReceive(roleGirlId, v.GTaskGirl.taskGirlId);
        });
    }

    /// <summary>
    /// Only the first row whose TaskGirlId matches is updated, then the loop breaks. Every
    /// PowerLoveDic entry with the same needType re-inits that row, so if several match, the last
    /// one stays shown.
    /// </summary>
    public void ShowReceivePowerLove(GS2C_Power_Love_Receive_Res res)
    {
        Singleton<Globals>.Instance.mPushMessageManager.AddPowerLoveCompleteDic(res.girlId, res.taskGirlID);
        PowerLoveItem[] powerLoveItems = Grid.GetComponentsInChildren<PowerLoveItem>();
        for (int i = 0; i < powerLoveItems.Length; i++)
        {
            if (powerLoveItems[i].TaskGirlId == res.taskGirlID)
            {
                ReceiveInfo.gameObject.SetActive(true);
                RewardText.text = powerLoveItems[i].GTaskGirl.rewardText;
                int needType = powerLoveItems[i].GTaskGirl.needType;
                foreach (PowerLoveStruct v in Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic[res.girlId])
                {
                    if (v.GTaskGirl.needType == needType)
                    {
                        powerLoveItems[i].InitItem(v, 0);
                        // Old listeners are removed before one is added, so one click sends only
                        // the request for the current task.
                        powerLoveItems[i].ReceiveBtn.onClick.RemoveAllListeners();
                        powerLoveItems[i].ReceiveBtn.onClick.AddListener(() =>
                        {
                            mCurrentPowerLoveItem = powerLoveItems[i];
                            NetSender.Instance.RequestPowerLoveReceive(res.girlId, v.GTaskGirl.taskGirlId);
                        });
                    }
                }

                break;
            }
        }
    }

    public void CloseReceivePowerLove()
    {
        ReceiveInfo.gameObject.SetActive(false);
    }

    public void OnClickReNameBtn()
    {
        UIWindowMgr.open<UI_CreatRole>((UI_CreatRole obj) =>
        {
            obj.ShowCreateName(UI_CreatRole.NameType.UpdateGirlName,girldata.BasicData.LogicID);
        });
    }
}
