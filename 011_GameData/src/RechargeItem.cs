using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class RechargeItem : MonoBehaviour
{
    public UIText PriceText;
    public GameObject RechargeInfo;
    public Image RewardIcon;
    public UIText RewardNum;
    public Button BuyBtn;
    public GameObject FristObj;
    public UIText FristText;
    public GameObject VipInfo;
    public UIText VipName;
    public UIText VipDec;
    public Button CheckBtn;
    public UIText NoVip;
    public UIText DaysRemaining;

    private CommodityData commodityData;

    public CommodityData MCommodityData
    {
        get { return commodityData; }
    }

    // Use this for initialization
    public void Init(CommodityData data)
    {
        commodityData = data;
        PriceText.text = data.currencyType + data.currencyNum;
        if (data.comType == CommodityType.Recharge)
        {
            RechargeInfo.SetActive(true);
            VipInfo.SetActive(false);
            // virtualCurrency is split on commas. Field 0 is the reward type, where 1 is coins and
            // 2 is diamonds, and field 2 is the amount. It needs at least three fields.
            string[] str = data.virtualCurrency.Split(',');
            int type = StrParser.ParseDecInt(str[0], 2);
            if (type == 1)
            {
                RewardIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");//金币
            }
            else if (type == 2)
            {
                RewardIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
            }
            RewardNum.text = "X" + str[2];//数量

            if (data.isFirstDouble)  //是否有首充
            {
                FristObj.SetActive(true);
                FristText.text = data.goodsInfo;  //是第几次充值
            }
            else
            {
                FristObj.SetActive(false);
            }
        }
        else if (data.comType == CommodityType.MonthVip || data.comType == CommodityType.MonthCard)
        {
            RechargeInfo.SetActive(false);
            VipInfo.SetActive(true);
            VipName.text = data.BasicData.Name;
            VipDec.text = data.BasicData.Description;
            foreach (GS2C_Vip_Get_Player_Res.MonthCard monthData in ShopDataManager.VipInfo.monthCards)
            {
                // Month card type 1 goes with MonthVip and type 2 goes with MonthCard. The loop
                // stops at the first match.
                if (data.comType == CommodityType.MonthVip && monthData.type == 1)
                {
                    if (monthData.status)
                    {
                        System.DateTime mDate;
                        HelpUtil.JsTime2CSharpDateTime(monthData.endTime, out mDate);
                        // Days left are counted from today's midnight to the end time, plus one so
                        // that today is included. For example, an end time 2 days and some hours
                        // ahead gives ts.Days 2, so 3 is shown.
                        System.TimeSpan ts = mDate.Subtract(System.DateTime.Now.Date);
                        NoVip.gameObject.SetActive(false);
                        DaysRemaining.gameObject.SetActive(true);
                        DaysRemaining.text = Localization.findLocText("33002") + (ts.Days + 1).ToString() + Localization.findLocText("1014");
                    }
                    else
                    {
                        NoVip.gameObject.SetActive(true);
                        DaysRemaining.gameObject.SetActive(false);
                        NoVip.text = Localization.findLocText("33003");
                    }
                    break;
                }
                else if (data.comType == CommodityType.MonthCard && monthData.type == 2)
                {
                    if (monthData.status)
                    {
                        System.DateTime mDate;
                        HelpUtil.JsTime2CSharpDateTime(monthData.endTime, out mDate);
                        System.TimeSpan ts = mDate.Subtract(System.DateTime.Now.Date);
                        NoVip.gameObject.SetActive(false);
                        DaysRemaining.gameObject.SetActive(true);
                        DaysRemaining.text = Localization.findLocText("33002") + (ts.Days + 1).ToString() + Localization.findLocText("1014");
                    }
                    else
                    {
                        NoVip.gameObject.SetActive(true);
                        DaysRemaining.gameObject.SetActive(false);
                        NoVip.text = Localization.findLocText("33003");
                    }
                    break;
                }
            }
        }
    }
}
