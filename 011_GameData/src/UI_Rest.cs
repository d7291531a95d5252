/*
 * Shows the rest setup screen: a toggle for each dormitory room whose girl is in the player's
 * data, the selected girl's charm and knowledge rest ratios, and the server's unused rest time.
 * Selecting a toggle records that room's apartment id, which OnClickRestBtn sends in the rest
 * start request. The ratios follow the per-attribute part of UI_Dormitory_Rest.getRestReward, each
 * capped by the Conf_Value of config entry 74.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using rennotia;
using UnityEngine.Events;

public class UI_Rest : MonoBehaviour
{
    //财政
    public Transform Trans;
    //可选择人物
    public ToggleGroup GirlGroup;
    //人物节点
    public GameObject GirlItem;
    //当前人物名字
    public UIText GirlNameText;
    //魅力暂用比例
    public UIText CharmText;
    //知识暂用比例
    public UIText KnowText;
    public UIText TipsText;
    //休息按钮
    public Button RestBtn;

    public UIText RestTimeText;
    //选中宿舍
    private int mCurrentApartmentId;

    void Start()
    {
        //财政
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(Trans);
    }

    public void InitRest(GS2C_Apartment_Rest_Res res)
    {
        //加载人物数据
        Dictionary<Int64, GirlData> girlInfoDic = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
        bool isgirl = true;
        // Rooms with no girl, or with a girl missing from GetWarshipDataList, get no toggle; res
        // only supplies the unused time text.
        foreach (KeyValuePair<int, DetailData> detail in Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic)
        {
            if (detail.Value.girlId > 0 && girlInfoDic.ContainsKey(detail.Value.girlId))
            {
                Toggle tb = LoadGirlItem(girlInfoDic[detail.Value.girlId], detail.Value.apartmentId);
                // Turning the first toggle on fires its listener, so the first girl is selected
                // and mCurrentApartmentId set without a click; with no toggle the id stays 0.
                if (isgirl)
                {
                    tb.isOn = true;
                    isgirl = false;
                }
            }
        }
        this.RestTimeText.text = string.Format(Localization.findLocText("2023"), res.noUseTime.ToString());
    }

    //加载人物节点
    private Toggle LoadGirlItem(GirlData girlData,int Apartment)
    {
        GameObject gameGirl = GameObject.Instantiate(this.GirlItem);
        gameGirl.transform.SetParent(this.GirlGroup.transform, false);
        Image img = gameGirl.transform.Find("BgImage").gameObject.transform.Find("IconImage").GetComponent<Image>();
        img.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(girlData.BasicData.Icon);
        Toggle tb = gameGirl.transform.GetComponent<Toggle>();
        tb.group = GirlGroup;
        // Only the toggle being switched on reacts; the one the group switches off does nothing.
        tb.onValueChanged.AddListener((arg0)=>
        {
            if (arg0)
            {
                OnClickGirlItemBtn(girlData, Apartment);
            }
        });
        return tb;
    }

    //选中人物信息显示
    private void OnClickGirlItemBtn(GirlData girlData,int Apartment)
    {
        mCurrentApartmentId = Apartment;
        GirlNameText.text = girlData.BasicData.Name;
        float charmRedio = getRestCharmRatio(girlData);
        float knowRedio = getRestKnowRatio(girlData);
        string charmstr = string.Format(Localization.findLocText("2034"), girlData.PropertyData.Charm, charmRedio);
        // The extra text is appended once a ratio reaches the cap, which it can never exceed.
        if(charmRedio >= GameMgr.inst.g_system_property_k[74].Conf_Value)
        {
            charmstr += Localization.findLocText("2036");
        }
        this.CharmText.text = charmstr;
        string knowstr = string.Format(Localization.findLocText("2035"), girlData.PropertyData.Knowledge, knowRedio);
        if (knowRedio >= GameMgr.inst.g_system_property_k[74].Conf_Value)
        {
            knowstr += Localization.findLocText("2036");
        }
        this.KnowText.text = knowstr;
        // Sum of both capped ratios, the same value UI_Dormitory_Rest.getRestReward returns for
        // the same girl when a level row matches.
        float repairRedio = charmRedio + knowRedio;
        string tipsStr = string.Format(Localization.findLocText("2037"), girlData.BasicData.Name, repairRedio);
        this.TipsText.text = tipsStr;
    }

    //点击休息
    public void OnClickRestBtn()
    {
        // Uses the apartment of the last selected girl.
        NetSender.Instance.RequestApartmentRestStartReq(mCurrentApartmentId);
    }
    //点击选择宿舍，选择宿舍时处理相关操作
    public void OnClickApartmentBtn()
    {
        //显示选择宿舍界面
        UIWindowMgr.open<UI_DormitoryChoose>((obj) =>
        {
            // The chooser is opened with only its back button shown. Going back asks the server
            // for the rest screen again, and this window closes once the chooser is ready.
            obj.ShowHouseInfo();
            obj.BtnObj.SetActive(false);
            obj.ButtonGoto.gameObject.SetActive(false);
            obj.BackBtn.gameObject.SetActive(true);
            obj.BackBtn.onClick.AddListener(() =>
            {
                //返回休息页面推送
                NetSender.Instance.RequestApartmentRestReq();
            });
            //点击选择人物，隐藏自己界面
            UIWindowMgr.close(this, false, true);
        });

    }
    //回城
    public void OnClickGoHomeBtn()
    {
        UIWindowMgr.close(this, false, true);
    }
    /// <summary>
    /// 查找当前魅力休息比例 女性魅力[太妹]/属性常程度1平/*属性系数
    /// </summary>
    private float getRestCharmRatio(GirlData girldata)
    {
        // Returns 0.1 when no reward row covers the player's level. Otherwise the first matching
        // row gives Charm / Girl_Attr * Ratio, rounded to one decimal, at least 0.1 and capped.
        // Charm 120, Girl_Attr 200 and Ratio 1 give 0.6.
        float reward = 0.1f;
        int playerLv = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        foreach (g_rest_reward rest in GameMgr.inst.g_rest_reward_k.Values)
        {
            if (playerLv >= rest.MinLevel && playerLv <= rest.MaxLevel)
            {
                float charmRatio = (float)Math.Round(girldata.PropertyData.Charm * 1f / rest.Girl_Attr * rest.Ratio, 1);
                if (charmRatio < 0.1f)
                {
                    charmRatio = 0.1f;
                }
                reward = charmRatio > GameMgr.inst.g_system_property_k[74].Conf_Value ? GameMgr.inst.g_system_property_k[74].Conf_Value : charmRatio;
                break;
            }

        }
        return reward;
    }
    /// <summary>
    /// 查找当前知识休息比例 女性知识[智多星]/属性常程度1平/*属性系数
    /// </summary>
    private float getRestKnowRatio(GirlData girldata)
    {
        // Same rule for Knowledge: 8 / 200 * 1 rounds to 0.0 and is raised to 0.1.
        float reward = 0.1f;
        int playerLv = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        foreach (g_rest_reward rest in GameMgr.inst.g_rest_reward_k.Values)
        {
            if (playerLv >= rest.MinLevel && playerLv <= rest.MaxLevel)
            {
                float knowRatio = (float)Math.Round(girldata.PropertyData.Knowledge * 1f / rest.Girl_Attr * rest.Ratio, 1);
                if (knowRatio < 0.1f)
                {
                    knowRatio = 0.1f;
                }
                reward = knowRatio > GameMgr.inst.g_system_property_k[74].Conf_Value ? GameMgr.inst.g_system_property_k[74].Conf_Value : knowRatio;
                break;
            }

        }
        return reward;
    }
}
