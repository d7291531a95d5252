/*
 * Runs the panel shown before the player is in a company. From it the player can create a company
 * after a diamond check and confirmation, browse the paged company list with an optional filter,
 * search by name, and view their own applications. Requests go out through NetSender, and the
 * response methods rebuild their grids from CompanyJoinItem prefabs. The prefabs receive mode 1
 * for the list, 2 for search results and 3 for the player's applications. Init must run before
 * RandomSetCompanyName, because it fills the name array that method picks from.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;
using System.Collections.Generic;
using System;

public class UI_CompanyJoin : MonoBehaviour {

	//初始界面，创建或者加入一个门派
	public GameObject CreateOrJoin;
	//创建门派界面
	public GameObject CreateCompany;
	public TextAsset CompanyNameAsset;
	string[] CompanyName;
	public InputField InputCompanyName;
	public UIText CreateCompanySpendDesc;
	public UIText CreateCompanySpend;
	//加入门派界面
	public GameObject JoinCompany;
	public GameObject CompanyList;
	public GameObject MineCompanApply;
	public GameObject CompanSearch;
	//分页数据
	Dictionary<int,List<Company_Info>> companyInfoDic=new Dictionary<int, List<Company_Info>>();
	int currentPage=1;
	public Button pageUp;
	public Button pageNext;

	public UIText Applycount;
	public GridLayoutGroup CompanyListGrid;
	public CompanyJoinItem companyJoinItemPrefab;
	public GridLayoutGroup SerachCompanyListGrid;
	public GridLayoutGroup MineCompanyApplyListGrid;
	public CompanyJoinItem companyApplyItemPrefab;
	public InputField SearchCompanyName;
	public GameObject NoFindShow;
	public GameObject NoitemShow;
	
	/// <summary>
	/// Filter value sent with every list request: 1 while the filter toggle is on, otherwise 0.
	/// </summary>
	int filterInt=0;

	//刷新时谁触发的界面刷新
	public int refreshType=0;

	public void Init()
	{
		// Splits the name asset on commas. The creation cost shown comes from system property 62,
		// the same value CreateCompanyBtn checks diamonds against.
		CompanyName = CompanyNameAsset.text.Split (',');
		CreateCompanySpendDesc.text = string.Format (Localization.findLocText("26011"), 
		                                             GameMgr.inst.g_system_property_k [62].Conf_Value);
		CreateCompanySpend.text = GameMgr.inst.g_system_property_k [62].Conf_Value.ToString ();
	}

	public void OnclickCreateCompanyBtn()
	{
		CreateCompany.SetActive (true);
	}

	/// <summary>
	/// Resets to page 1 so that the reply shows the first page.
	/// </summary>
	public void OnclickJoinCompanyBtn()
	{
		UIWindowMgr.showWaiting();
		currentPage = 1;
		NetSender.Instance.RequestCompanyList (filterInt,1);
	}

	/// <summary>
	/// Changes the filter and fetches again. currentPage is kept, so the reply reopens it, or page
	/// 1 if fewer pages come back.
	/// </summary>
	public void OntoggleFilterCompany(bool isOn)
	{
		if (isOn) {
			filterInt = 1;
		} else {
			filterInt = 0;
		}

		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestCompanyList (filterInt,1);
	}

	public void GetCompanyListRes(GS2C_Get_Company_List_Res res)
	{
		JoinCompany.SetActive (true);
        GetCompanyDic(res);
        OpenPageCompanyInfo(currentPage);
    }

    /// <summary>
    /// Entry i goes to page i/10+1; for example, 15 companies give page 1 with 10 entries and page
    /// 2 with 5.
    /// </summary>
    public void GetCompanyDic(GS2C_Get_Company_List_Res res)
    {
        companyInfoDic.Clear();
        int pageNum = 10;
        int count = 0;
        for (int i = 0; i < res.companyList.Count; i++)
        {
            int page = i / pageNum + 1;
            if (companyInfoDic.ContainsKey(page))
            {
                companyInfoDic[page].Add(res.companyList[i]);
            }
            else
            {
                List<Company_Info> newLst = new List<Company_Info>();
                newLst.Add(res.companyList[i]);
                companyInfoDic.Add(page, newLst);
            }
        }
    }
	

	/// <summary>
	/// Uses the same grey-out rules and the same fallback to page 1 for a missing page as the paged
	/// lists in UI_Company.
	/// </summary>
	public void OpenPageCompanyInfo(int page)
	{
		currentPage=page;
		if (companyInfoDic.Count<=1)
		{
			UITools.SetButtonGreyYN(pageUp,true);
			UITools.SetButtonGreyYN(pageNext,true);
		}else if (currentPage==1)
		{
			UITools.SetButtonGreyYN(pageUp,true);
			UITools.SetButtonGreyYN(pageNext,false);
		}else if (currentPage>1&&currentPage<companyInfoDic.Count)
		{
			UITools.SetButtonGreyYN(pageUp,false);
			UITools.SetButtonGreyYN(pageNext,false);
		}else if (currentPage>=companyInfoDic.Count)
		{
			UITools.SetButtonGreyYN(pageUp,false);
			UITools.SetButtonGreyYN(pageNext,true);
		}

        HelpUtil.DelListInfo(this.CompanyListGrid.transform);
        if (companyInfoDic.Count <= 0)
        {
            return;
        }

        //如果大于当前这个keyvalue的话，就显示keyvalue1
        if (!companyInfoDic.ContainsKey(page))
        {
            if (page == 1)
                return;
            OpenPageCompanyInfo(1);
            return;
        }
		for (int i = 0; i < companyInfoDic[page].Count; i++)
		{
			CompanyJoinItem apply = GameObject.Instantiate(companyJoinItemPrefab) as CompanyJoinItem;
			apply.transform.SetParent(this.CompanyListGrid.transform, false);
			apply.Init(this, companyInfoDic[page][i],1);
		}
	}

	public void OnclickPageUp()
	{
		if (currentPage-1<=0)return;
		OpenPageCompanyInfo (currentPage - 1);
	}
	public void OnclickPageNext()
	{
		if (currentPage+1>companyInfoDic.Count)return;
		OpenPageCompanyInfo (currentPage+1);
	}
	

	public void CreateCompanyBack()
	{
		CreateCompany.SetActive (false);
	}

	//姓名转换，通过一些文本转换
	public void RandomSetCompanyName()
	{
		// Random.Range with int bounds excludes the upper bound, so the array length is passed to
		// let every name in the asset be picked. An asset with one name makes the range (0,1), which returns 0.
		InputCompanyName.text =CompanyName[UnityEngine.Random.Range (0, CompanyName.Length)] + "**有限公司";
	}

	//创建门派申请
	public void CreateCompanyBtn()
	{
		if (InputCompanyName.text.Length <= 0)
		{
			UIWindowMgr.showTips(Localization.findLocText("26673"), false);
			return;
		}
		if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < 
            GameMgr.inst.g_system_property_k[62].Conf_Value)
		{ 
			UIWindowMgr.showErrorTips("50004", true);
			return;
		}
		string msg = string.Format(Localization.findLocText("26623"), InputCompanyName.text);
		string yesText = string.Empty;
		string noText = string.Empty;
		UIWindowMgr.showMessageBoxYN((bool yes) => 
     { 
         if (yes) 
         {
             NetSender.Instance.RequestCreateCompany(InputCompanyName.text);
         }
     }, msg, yesText, noText);
	}

	public void OnToggleFilter(bool isOn){
		
	}


	public void OnTggleCompanyList(bool isOn)
	{
		CompanyList.SetActive (isOn);
		if(isOn)
		{	
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestCompanyList (filterInt,1);
		}
	}



	public void OnTggleCompanyApply(bool isOn)
	{
		MineCompanApply.SetActive (isOn);
		if (isOn) {
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestHasApplyCompanyLst ();
		}
	}

	public void OnTggleCompanySearch(bool isOn)
	{
		CompanSearch.SetActive (isOn);
	}
	public void OnclickSearch()
	{
		//确认是否有值。然后查找
		if (SearchCompanyName.text.Length<=0) {
			UIWindowMgr.showTips(Localization.findLocText("26010"), false);
			return;
		}
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestSearchCompany(SearchCompanyName.text);
	}


	//搜索门派返回数据
	public void GetSearchCompanyListRes(GS2C_Search_Company_Res res)
	{
		// Both empty-result markers follow the result count. The grid is cleared before it is
		// refilled.
		NoFindShow.SetActive (res.companyList.Count <= 0);
		NoitemShow.SetActive (res.companyList.Count <= 0);
		HelpUtil.DelListInfo (this.SerachCompanyListGrid.transform);
		for (int i = 0; i < res.companyList.Count; i++) {
			CompanyJoinItem citem =GameObject.Instantiate(companyJoinItemPrefab)as CompanyJoinItem;
			citem.transform.SetParent(this.SerachCompanyListGrid.transform,false);
			citem.Init(this,res.companyList[i],2);
		}
	}

	public void GetApplyCompanyListRes(GS2C_Get_Apply_Company_List_Res res)
	{
		//清除门派列表
		HelpUtil.DelListInfo (this.MineCompanyApplyListGrid.transform);
		for (int i = 0; i < res.companyList.Count; i++) {
			CompanyJoinItem citem =GameObject.Instantiate(companyApplyItemPrefab)as CompanyJoinItem;
			citem.transform.SetParent(this.MineCompanyApplyListGrid.transform,false);
			citem.Init(this,res.companyList[i],3);
		}
		// Shows the number of applications against the limit in system property 77.
		Applycount.text=Localization.findLocText("26040")+" "+res.companyList.Count+"/"+GameMgr.inst.g_system_property_k[77].Conf_Value;
	}

	public void JoinCompanyBack()
	{
		JoinCompany.SetActive (false);
	}

	//Home按钮
	public void GoHomeBtn()
	{
        // Also closes an open UI_Company window, so Home leaves both windows.
        UI_Company company = UIWindowMgr.GetUIWindow<UI_Company>();

        if (company != null)
        {
            UIWindowMgr.close(company, false, true);
        }

		UIWindowMgr.close(this,false,true);
	}

    /// <summary>
    /// Acts on refreshType; values other than 1 and 3 show nothing.
    /// </summary>
    public void ApplyInfoReresh()
    {
		if(refreshType==1)
		{
	        UIWindowMgr.showTips("26727", true);
		}
		if(refreshType==3)
		{
			UIWindowMgr.showTips("26728", true);
			NetSender.Instance.RequestHasApplyCompanyLst();
		}
    }
}
