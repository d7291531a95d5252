/*
 * Fills one department row of a company panel from a server company-info response and one
 * department record. The left side shows the current grade's limits and the right side shows the
 * next grade's limits with its costs. Init looks up config rows in
 * GameMgr.inst.g_company_department_k, keyed by department id and then by grade, and stores the
 * response, the department and the player's identity. OnClickUpgrade reads that stored state to
 * check identity, company rank and capital before it asks the server for the next grade, so Init
 * must run first.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CompanyDepartmentItem : MonoBehaviour {
    public UIText DepartmentName;
    public UIText NowDepartmentLv;

    public GameObject RenShi;
    public UIText YuanGongCount;
    public UIText DongShiCount;

    public GameObject PeiXun;
    public UIText Position;

    public GameObject YeWu;
    public UIText WorkCount;

    public GameObject HouQin;
    public UIText GoodCount;

    public GameObject liansuo;
    public UIText dingdanCount;

    public UIText NextDepartmentLv;
    public UIText CompanyEconomyAdd;

    public GameObject RightRenShi;
    public UIText RightYuanGongCount;
    public UIText RightDongShiCount;

    public GameObject RightPeiXun;
    public UIText RightPosition;

    public GameObject RightYeWu;
    public UIText RightWorkCount;

    public GameObject RightHouQin;
    public UIText RightGoodCount;

    public GameObject Righliansuo;
    public UIText RighdingdanCount;

    public GameObject RightGameObject;
    public GameObject RightMaxShow;

    public GameObject ButtomHideObj;

    public UIText CompanyLv;
    public UIText NeedCapital;
    public Image Icon;

    public SpriteDatabase IconData;

    /// <summary>
    /// Copied from res.playerInfo.identity in Init; OnClickUpgrade refuses the upgrade for any
    /// value of 3 or higher.
    /// </summary>
    private int identity_;


    private rennotia.Department_Info info_;
    private rennotia.GS2C_Player_Company_Info_Res res_;

    /// <summary>
    /// Config row for grade + 1, assigned in Init only when the table has that grade; while it is
    /// null the right column shows the max marker and OnClickUpgrade skips the rank and capital
    /// checks.
    /// </summary>
    private g_company_department departmentNext;    

    public void Init(rennotia.GS2C_Player_Company_Info_Res res, rennotia.Department_Info info) {
        res_ = res;
        info_ = info;
        //涉及到升级权限
        identity_ = res.playerInfo.identity;

        // Both keys are indexed directly, so the department id and its current grade must exist in
        // the config table or this line throws.
        var departmentNow = GameMgr.inst.g_company_department_k[info.departmentId][info.departmentGrade];

        if(GameMgr.inst.g_company_department_k[info.departmentId].ContainsKey(info.departmentGrade+1))
            departmentNext = GameMgr.inst.g_company_department_k[info.departmentId][info.departmentGrade + 1];

        // The level label is the localized prefix followed by the grade number; grade 3 shows the
        // prefix and then "3".
        NowDepartmentLv.text = Localization.findLocText("26681") + (info.departmentGrade).ToString();
        
        // Each department id turns on one stat block; an id outside 26501–26505 leaves every block
        // hidden.
        switch (info.departmentId)
        {
            case 26501:
                RenShi.SetActive(true);
                YuanGongCount.text = departmentNow.Max_Staff.ToString();
                DongShiCount.text = departmentNow.Max_Director.ToString();
                break;
            case 26503:
                PeiXun.SetActive(true);
                // The rank name is written only when the rank key exists; otherwise Position keeps
                // whatever text it already had.
                if (GameMgr.inst.g_staff_rank_k.ContainsKey(departmentNow.Max_Staff_Rank))
                {
                    Position.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[departmentNow.Max_Staff_Rank].Staff_Name);
                }
                break;
            case 26502:
                YeWu.SetActive(true);
                WorkCount.text = departmentNow.Max_Work.ToString();
                break;
            case 26504:
                HouQin.SetActive(true);
                GoodCount.text = departmentNow.Max_Goods_Num.ToString();
                break;
            case 26505:
                liansuo.SetActive(true);
                // The order-slot count is the number of '|'-separated pieces, so "1|2|3" shows 3.
                var count = departmentNow.OpenOrderSlot.Split('|');
                dingdanCount.text = count.Length.ToString();
                break;
        }

        // With no next grade, the right column and the bottom cost area are hidden and the max
        // marker is shown instead.
        if (departmentNext == null){
            RightGameObject.SetActive(false);
            RightMaxShow.SetActive(true);
            ButtomHideObj.SetActive(false);
        } else{
             NextDepartmentLv.text = Localization.findLocText("26681") + (info.departmentGrade + 1).ToString();

            switch (info.departmentId)
            {
                case 26501:
                    RightRenShi.SetActive(true);
                    RightYuanGongCount.text = departmentNext.Max_Staff.ToString();
                    RightDongShiCount.text = departmentNext.Max_Director.ToString();
                    break;
                case 26503:
                    RightPeiXun.SetActive(true);
                    if (GameMgr.inst.g_staff_rank_k.ContainsKey(departmentNext.Max_Staff_Rank))
                    {
                        RightPosition.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[departmentNext.Max_Staff_Rank].Staff_Name);
                    }
                    break;
                case 26502:
                    RightYeWu.SetActive(true);
                    RightWorkCount.text = departmentNext.Max_Work.ToString();
                    break;
                case 26504:
                    RightHouQin.SetActive(true);
                    RightGoodCount.text = departmentNext.Max_Goods_Num.ToString();
                    break;
                case 26505:
                    Righliansuo.SetActive(true);
                    var count = departmentNext.OpenOrderSlot.Split('|');
                    RighdingdanCount.text = count.Length.ToString();
                    break;
            }
       
            // Shown with a leading plus sign, so an experience gain of 50 reads "+50".
            CompanyEconomyAdd.text = "+" + departmentNext.Add_Company_Exp;
            // Each cost is green when the company already meets it and red otherwise; capital 5000
            // against a need of 8000 shows the formatted 8000 in red.
            NeedCapital.text = SetCorlor(res.companyInfo.capitalNum >= departmentNext.Need_Company_Capital, HelpUtil.GetNumFormattedText( departmentNext.Need_Company_Capital));
            CompanyLv.text = SetCorlor((res.companyInfo.companyRank >= departmentNext.Need_Company_Rank) , departmentNext.Need_Company_Rank.ToString());
        }

        DepartmentName.text = Localization.findLocText(departmentNow.Department_Name);

        // The icon sprite name is picked by department id, in the same id set as the stat blocks.
        string icon = string.Empty;
        switch (info.departmentId)
        {
            case 26501:
                icon = "common_button_renshi"; break;
            case 26502:
                icon = "common_button_yewu"; break;
            case 26503:
                icon = "common_button_peixun"; break;
            case 26504:
                icon = "common_button_houqin"; break;
            case 26505:
                icon = "common_button_liansuodian"; break;   
        }

        Icon.sprite =  IconData.find(icon);
    }


    /// <summary>
    /// Wraps the text in a rich-text color tag: green when the condition holds, red when it does
    /// not.
    /// </summary>
    string SetCorlor(bool set,string t)
    {
        return set ? "<color=#12B330>" + t + "</color>" : "<color=#FF4747>" + t + "</color>";
    }

    //upgrade panel
    public void OnClickUpgrade()
    {
        //都检查完成再发协议
        if (identity_ >= 3)
        {
            // Identity is checked first, so a player at identity 3 or higher sees only this tip
            // and no cost tip.
            UIWindowMgr.showTips(Localization.findLocText("26675"), false);
            return;
        }

        // Rank is checked before capital, so when both fall short only the rank tip appears.
        if (departmentNext != null)
        {
            //检查条件
            if (res_.companyInfo.companyRank < departmentNext.Need_Company_Rank)
            {
                UIWindowMgr.showTips("26724",true);
                return;
            }

            if (res_.companyInfo.capitalNum < departmentNext.Need_Company_Capital)
            {
                UIWindowMgr.showTips("26723", true);
                return;
            }
        }

        // The waiting indicator goes up before the request; the request asks for the stored grade
        // plus one, so grade 2 asks for 3.
        UIWindowMgr.showWaiting();
        NetSender.Instance.RequestDepartmentUpgrade(info_.departmentId, info_.departmentGrade + 1);
    }
}
