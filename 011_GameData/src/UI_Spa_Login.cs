using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Entry panel of the hot-spring spa: the visits left today, the girls who may go (the server
/// names those who may not), and the chosen girl, cGirl. When the paid start is confirmed
/// (NetReceiver.EventStarSpaGame) the session runs in StartGamePanel.
/// </summary>
public class UI_Spa_Login : MonoBehaviour
{
    public UI_Spa_StartGame StartGamePanel;
    public Toggle GirlItemPrefab;
    public ToggleGroup GirlGroup;
    public UIText TextLeftCount;
    public UIText TextTotalCount;
    public Image GirlIcon;
    public UIText GirlName;
    public Button ButtonStart;

    [HideInInspector]
    public GirlData cGirl;

    private GS2C_Activity_Info_Res mInfo;

    void Awake()
    {
        ButtonStart.onClick.AddListener(OnClickStartBtn);
        NetReceiver.Instance.EventStarSpaGame += OnStartGame;
    }

    void OnDestroy()
    {
        NetReceiver.Instance.EventStarSpaGame -= OnStartGame;
    }

    /// <summary>
    /// Fills the panel from the activity info of the spa; the first girl who may go is chosen.
    /// </summary>
    public void Init(GS2C_Activity_Info_Res res)
    {
        mInfo = res;
        gameObject.SetActive(true);
        StartGamePanel.gameObject.SetActive(false);
        if (res.activityCount != null)
        {
            TextLeftCount.text = res.activityCount.leftCount + "/" + res.activityCount.maxCount;
            TextTotalCount.text = res.activityCount.totalUseCount + "/" + res.activityCount.totalMaxCount;
            UITools.SetButtonGreyYN(ButtonStart, res.activityCount.leftCount <= 0);
        }

        cGirl = null;
        HelpUtil.DelListInfo(GirlGroup.transform);
        foreach (KeyValuePair<long, GirlData> kv in Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList())
        {
            if (res.noRoleGirlIds.Contains(kv.Key))
            {
                continue;
            }
            GirlData girl = kv.Value;
            Toggle item = Instantiate(GirlItemPrefab);
            item.transform.SetParent(GirlGroup.transform, false);
            item.gameObject.SetActive(true);
            item.group = GirlGroup;
            UIText label = item.GetComponentInChildren<UIText>();
            if (label != null)
            {
                label.text = girl.BasicData.Name;
            }
            item.onValueChanged.AddListener(isOn =>
            {
                if (isOn)
                {
                    SelectGirl(girl);
                }
            });
            if (cGirl == null)
            {
                item.isOn = true;
                SelectGirl(girl);
            }
        }
    }

    void SelectGirl(GirlData girl)
    {
        cGirl = girl;
        GirlName.text = girl.BasicData.Name;
        GirlIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getPlayerIcon(girl.BasicData.Icon);
    }

    /// <summary>
    /// Starting a visit is the spa start request (ACTIVICY_SPA_BUY_REQ: activity, girl, pose and
    /// entry price; no pose or entry is bought here); its reply raises EventStarSpaGame. With no
    /// visits left it is refused with the tip the server's refusal (71001) brings.
    /// </summary>
    public void OnClickStartBtn()
    {
        if (cGirl == null)
        {
            UIWindowMgr.showTips("90025", true);
            return;
        }
        if (mInfo != null && mInfo.activityCount != null && mInfo.activityCount.leftCount <= 0)
        {
            UIWindowMgr.showTips(Localization.findLocText("15019"), false);
            return;
        }
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestActivityStartSpa(mInfo.activityId, cGirl.WarShipID, 0, 0);
    }

    void OnStartGame()
    {
        UIWindowMgr.hideWaiting();
        if (cGirl == null || mInfo == null)
        {
            return;
        }
        StartGamePanel.StartGame(mInfo.activityId, cGirl);
    }
}
