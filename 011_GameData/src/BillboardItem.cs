/*
 * Fills one billboard row: it converts the entry's start and end times to DateTime, shows the
 * start date and an hour range, and reports toggle changes to the owning billboard window.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class BillboardItem : MonoBehaviour
{
    public UIText TextDate;
    public UIText TextTime;
    public Toggle MToggle;
    public GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard data;

    public void LoadItemInfo(UI_PageantBillboard mPageantBillboard, GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard res)
    {
        data = res;

        // The window gets both the new toggle state and this item, so it can read data from
        // whichever row changed.
        MToggle.onValueChanged.AddListener((bool arg0) =>
        {
            mPageantBillboard.OnClickBillBoardBtn(arg0, this);
        });

        DateTime startTime;
        HelpUtil.JsTime2CSharpDateTime(res.startTime, out startTime);
        DateTime endTime;
        HelpUtil.JsTime2CSharpDateTime(res.endTime, out endTime);
        TextDate.text = string.Format(Localization.findLocText("26002"), startTime.Month, startTime.Day);
        // Minutes are dropped, so a slot from 14:30 to 16:45 shows as "14:00 - 16:00".
        TextTime.text = startTime.Hour + ":00 - " + endTime.Hour + ":00";
    }
}
