/*
 * Lets the player pick a girl and see her reward tasks, claiming rewards through server requests.
 * Girl rows are built from the player's warship list, and task rows come from the push-message
 * manager's PowerLoveDic for the selected girl. A receive response records completion, shows the
 * reward text, rebinds the matching row and refreshes that girl's badge. mCurrentGirlItemObj links
 * girl ids to their rows, so the badge can be found later.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class UI_PowerLove : MonoBehaviour {

    public UIText GirlNumText;
    public ToggleGroup GirlGroup;
    public GameObject GirlItem;
    public SpriteDatabase IconData;

    public Transform PowerLoveGrid;
    public PowerLoveItem PowerLoveItem;

    private PowerLoveItem mCurrentPowerLoveItem;

    public GameObject ReceiveInfo;
    public UIText RewardText;
    public Transform WealthTransform;
    public GameObject WealthGroup;
    public Button BackBtn;

    /// <summary>
    /// Optional callback that the back button runs before closing the window.
    /// </summary>
    public Action CloseAction;

    /// <summary>
    /// Girl rows keyed by WarShipID, cleared on each LoadGirlInfo so that Add never meets a key
    /// from an earlier load.
    /// </summary>
    private Dictionary<long,GameObject> mCurrentGirlItemObj = new Dictionary<long, GameObject>();
    // Use this for initialization
    void Awake () {
        GameObject go = Instantiate(WealthGroup);
        go.transform.SetParent(WealthTransform,false);
        BackBtn.onClick.AddListener(() =>
        {
            if (CloseAction != null)
            {
                CloseAction();
            }
            UIWindowMgr.close(this, false, false);
        });
    }
    public void LoadGirlInfo()
    {
        bool IsStartSelect = true;
        Dictionary<long, GirlData> dic = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
        mCurrentGirlItemObj.Clear();
        HelpUtil.DelListInfo(GirlGroup.transform);
        foreach (KeyValuePair<long, GirlData> tempGirl in dic)
        {
            // Only girls whose GirlStatus is true get a row. The first such row is switched on,
            // which also loads its tasks through the toggle listener.
            if (tempGirl.Value.BasicData.GirlStatus)
            {
                Toggle tog = LoadGirlItem(tempGirl.Value);
                if (IsStartSelect)
                {
                    tog.isOn = true;
                    IsStartSelect = false;
                }
            }
        }
        // The count comes from the rows created, not from the whole list.
        GirlNumText.text = Localization.findLocText("12001") + mCurrentGirlItemObj.Count;
    }

    private Toggle LoadGirlItem(GirlData girlData)
    {
        GameObject girlItemClone = Instantiate(GirlItem);
        girlItemClone.transform.SetParent(GirlGroup.transform, false);
        // Depends on the row prefab having children named BgImage/IconImage, NameText and
        // ReceiveIcon.
        Image icon = girlItemClone.transform.Find("BgImage").Find("IconImage").GetComponent<Image>();
        UIText uiName = girlItemClone.transform.Find("NameText").GetComponent<UIText>();
        Toggle toggle = girlItemClone.transform.GetComponent<Toggle>();
        GameObject receiveIcon = girlItemClone.transform.Find("ReceiveIcon").gameObject;
        // The badge is shown when any of the girl's entries has Status 1.
        receiveIcon.SetActive(getGirlReceiveStatus(girlData.WarShipID));
        icon.sprite = IconData.find(girlData.BasicData.Icon);
        uiName.text = girlData.BasicData.Name;
        toggle.group = GirlGroup;
        toggle.onValueChanged.AddListener((b) =>
        {
            if (b)
            {
                OnClickGirlItemBtn(girlData);
            }
        });
        mCurrentGirlItemObj.Add(girlData.WarShipID,girlItemClone);
        return toggle;
    }

    /// <summary>
    /// Returns false when the girl has no entry at all, and true as soon as one entry has Status 1.
    /// </summary>
    bool getGirlReceiveStatus(long girlid)
    {
        bool isReceive = false;
        if (!Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic.ContainsKey(girlid))
        {
            return isReceive;
        }
        foreach (PowerLoveStruct temp in Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic[girlid])
        {
            if (temp.Status == 1)
            {
                isReceive = true;
                break;
            }
        }
        return isReceive;
    }

    private void OnClickGirlItemBtn(GirlData girlData)
    {
        // The grid is cleared before the check, so a girl with no tasks shows an empty list.
        HelpUtil.DelListInfo(PowerLoveGrid);
        if (!Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic.ContainsKey(girlData.WarShipID))
        {
            return;
        }
        foreach (PowerLoveStruct temp in Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic[girlData.WarShipID])
        {
            LoadPowerLoveItem(temp,girlData.WarShipID);
        }
    }

    public void LoadPowerLoveItem(PowerLoveStruct v,long roleGirlId)
    {
        PowerLoveItem powerLoveItem = Instantiate(PowerLoveItem);
        powerLoveItem.transform.SetParent(PowerLoveGrid, false);
        // Rows are always initialized with mode 1.
        powerLoveItem.InitItem(v, 1);
        // Records which row was clicked, then sends the girl id and task id captured for this row.
        powerLoveItem.ReceiveBtn.onClick.AddListener(() =>
        {
            mCurrentPowerLoveItem = powerLoveItem;
            NetSender.Instance.RequestPowerLoveReceive(roleGirlId, v.GTaskGirl.taskGirlId);
        });
    }

    /// <summary>
    /// Records the claim before refreshing, so the later badge check sees the updated data.
    /// </summary>
    public void ShowReceivePowerLove(rennotia.GS2C_Power_Love_Receive_Res res)
    {
        Singleton<Globals>.Instance.mPushMessageManager.AddPowerLoveCompleteDic(res.girlId, res.taskGirlID);

        PowerLoveItem[] pts = PowerLoveGrid.GetComponentsInChildren<PowerLoveItem>();

        for (int i = 0; i < pts.Length; i++)
        {
            // Only the first row with the claimed task id is handled; break stops the search
            // there.
            if (pts[i].TaskGirlId == res.taskGirlID)
            {
                ReceiveInfo.gameObject.SetActive(true);
                RewardText.text = pts[i].GTaskGirl.rewardText;
                int pe = pts[i].GTaskGirl.needType;
                // Rebinds the row with the girl's entries of the same needType. When several
                // match, the last one processed is what the row shows and what its button
                // requests.
                foreach (PowerLoveStruct item in Singleton<Globals>.Instance.mPushMessageManager.PowerLoveDic[res.girlId])
                {
                    if (item.GTaskGirl.needType == pe)
                    {
                        pts[i].InitItem(item, 1);
                        pts[i].ReceiveBtn.onClick.RemoveAllListeners();
                        // The handler reads pts[i] when clicked. The break leaves i at the matched
                        // index, so it refers to this row.
                        pts[i].ReceiveBtn.onClick.AddListener(() =>
                        {
                            mCurrentPowerLoveItem = pts[i];
                            NetSender.Instance.RequestPowerLoveReceive(res.girlId, item.GTaskGirl.taskGirlId);
                        });
                    }
                }
                break;
            }
        }

        // Refreshes the badge only on the row of the girl whose reward was claimed.
        foreach (KeyValuePair<long,GameObject> obj in mCurrentGirlItemObj)
        {
            if (obj.Key == res.girlId)
            { 
                GameObject receiveIcon = obj.Value.transform.Find("ReceiveIcon").gameObject;
                receiveIcon.SetActive(getGirlReceiveStatus(obj.Key));
            }
        }
       
    }

    public void CloseReceivePowerLove()
    {
        ReceiveInfo.gameObject.SetActive(false);
    }
}
