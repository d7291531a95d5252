/*
 * Drives the company window. It shows either the join panel or the company detail and caches the
 * company info response. From server responses it fills the department, member, application,
 * sign-in and notice lists. Button handlers send requests through NetSender, and the matching
 * response methods rebuild a list by clearing its layout group and instantiating one prefab per
 * entry. Member and application lists are split into ten-entry pages kept in dictionaries keyed
 * from 1, with currentPage and currentApplyPage tracking the page on screen. Most handlers read
 * res_.playerInfo or res_.companyInfo, so they rely on InitCompanyBaseInfo having stored a joined
 * response first.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;
using System.Collections.Generic;
using System;

public class UI_Company : MonoBehaviour {

	public UI_CompanyJoin Join;
	public GameObject CompanyDetail;
	public CompanyMain CompanyMain;
	/// <summary>
	/// Cached company info. It is set by the first joined InitCompanyBaseInfo call and patched
	/// piecewise afterwards, so it outlives single responses and is what the other handlers read.
	/// </summary>
	GS2C_Player_Company_Info_Res res_;
	public LiveNessScene LiveNessScene;
	public StaffUpgrade StaffUpgradeScene;
	//成员界面
	public GameObject CompanyEmployee;
	public GameObject EmployeeList;
	public GameObject CompanyApply;
	public GridLayoutGroup ApplyLstGrop;
	public EmployeeApplyItem EmployeeApplyItemPrefab;
	public GridLayoutGroup EmployeeLstGrop;
	public EmployeeItem EmployeeItemPrefab;

	public GameObject CompanyInfo;
	public GameObject AllowJoinBtn;
	//界面上方的某图标
	public GameObject AllowJoinMark;
	public UIText DongShiNum;
	public UIText ChengYuanNum;
	//部门界面
	public GameObject CompanyDepartment;
	public GridLayoutGroup DepartmentGrop;
	public CompanyDepartmentItem CompanyDepartmentItemPrefab;

	public GameObject CompanyActive;
	public GameObject Unlock;
	public UIText UnlockDesc;

	public GameObject CompanyWork;

	public GameObject CompanySignScene;

	public VerticalLayoutGroup ImportantInfoLstGrop;
	public ImportantInfoItem YMDTimePrefab;
	public ImportantInfoItem ContentPrefab;
	public List<CompanySignItem> LstSign;
	public UIText SignJinDu;
	public UIText BuyJinDu;
	//页码数据,成员列表
	int departRank=1;
	/// <summary>
	/// Applications split into pages of ten, keyed 1..n and rebuilt by GetStaffApplyDic.
	/// </summary>
	Dictionary<int,List<GS2C_Get_Company_Apply_Res.Player_Apply_Info>> staffApplyInfoDic=new Dictionary<int, List<GS2C_Get_Company_Apply_Res.Player_Apply_Info>>();
	public Button staffPageUp;
	public Button staffPageNext;
	int currentApplyPage=1;
	public Button staffApplyPageUp;
	public Button staffApplyPageNext;
	//页码数据，成员部门
	Dictionary<int,List<GS2C_Get_Company_Staff_Res.Staff_Info>> staffInfoDic=new Dictionary<int, List<GS2C_Get_Company_Staff_Res.Staff_Info>>();
	int currentPage=1;

	/// <summary>
	/// Makes the activity list request go out only on the first open of the activity panel during
	/// this component's lifetime.
	/// </summary>
	bool hasOpenActive=false;

	/**
	 *初始化函数
	 *
	 */
	public void Awake () {
		Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup (transform);	
	}

	void OnOpen()
	{
	}
	/// <summary>
	/// A non-joined response shows and inits the join panel, then returns without touching res_.
	/// For a joined response, the first call caches res, and later calls replace only the cache's
	/// non-null playerInfo and companyInfo. The department list, main view, sign panel and
	/// allow-join controls are then refreshed from the cache.
	/// </summary>
	public void InitCompanyBaseInfo(GS2C_Player_Company_Info_Res res)
	{
		if(res.isJoin)
		{
			CompanyDetail.SetActive(true);
			Join.gameObject.SetActive(false);
		}
		else
		{
			CompanyDetail.SetActive(false);
			Join.gameObject.SetActive(true);
			Join.Init();
			return;
		}
		if (res_ != null)
		{
			if(res.playerInfo!=null)
			{
				res_.playerInfo = res.playerInfo;
			}
			if (res.companyInfo!=null)
			{
				res_.companyInfo=res.companyInfo;
			}
		}else{
			res_ = res;
		}
		//生成部门列表
		HelpUtil.DelListInfo(this.DepartmentGrop.transform);
		if (res_.companyInfo!=null)
		{
			for (int i = 0; i < res_.companyInfo.departmentInfo.Count; i++) {
				CompanyDepartmentItem depart = GameObject.Instantiate(CompanyDepartmentItemPrefab)as CompanyDepartmentItem;
				depart.transform.SetParent (this.DepartmentGrop.transform,false);
				depart.Init (res_,res_.companyInfo.departmentInfo[i]);
				if(res_.companyInfo.departmentInfo[i].departmentId==26501)
				{
					departRank=res_.companyInfo.departmentInfo[i].departmentGrade;
				}
			}
		}
		//刷新界面显示
		CompanyMain.InitBaseInfo (res_,departRank);
		UpdateSign(res_);
		// The liveness panel is refreshed here only if it is already open; otherwise
		// OnClickopenLivenessScence inits it when opened.
		if (LiveNessScene.gameObject.activeSelf)
		{
			LiveNessScene.init(res_);
		}
		//界面上方的某图标
		if (res_!=null&&res_.companyInfo!=null)
		{
			AllowJoinMark.SetActive(res_.companyInfo.isAllowJoin);
		}
		// Only players whose identity is 2 or lower get the allow-join button shown and a push UI
		// refresh.
		if(res_.playerInfo.identity<=2)
		{
			AllowJoinBtn.gameObject.SetActive(true);
			Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Company");
		}
	}

	/// <summary>
	/// Each sign slot i is initialised from config key i+1, if that key exists. Slots listed in
	/// signType, which holds 1-based slot numbers, then get FreshBtn. Example: with three slots and
	/// signType [1,3], slots 0 and 2 are refreshed and the text reads "2/3". A value above the slot
	/// count is skipped by the bounds check.
	/// </summary>
	private void UpdateSign(GS2C_Player_Company_Info_Res res)
	{
		for (int i = 0; i < LstSign.Count; i++)
		{
			if (GameMgr.inst.g_sign_reward_k.ContainsKey(i + 1))
			{
				LstSign[i].Init(GameMgr.inst.g_sign_reward_k[i + 1]);
			}
		}
		if (res.playerInfo!= null)
		{
			for (int i = 0; i < res.playerInfo.signType.Count; i++)
			{
				if (LstSign.Count > res.playerInfo.signType[i] - 1)
					LstSign[res.playerInfo.signType[i] - 1].FreshBtn();
			}
			SignJinDu.text = res.playerInfo.signType.Count + "/3";
			BuyJinDu.text = res.playerInfo.buyMagazineNum + "/1";
		}
	}


	/// <summary>
	/// Requests page 1 of the member list. GetCompanyEmployeeListRes then opens the panel on
	/// currentPage, which this handler does not reset.
	/// </summary>
	public void OnClickCompanyEmployee()
	{
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestGetCompanyEmployeeList (1);
	}


	public void OnClickCompanyDepartment()
	{
		CompanyDepartment.SetActive (true);
	}

	public void OnClickCompanyActive()
	{
		CompanyActive.SetActive (true);
		if(!hasOpenActive)
		{
			NetSender.Instance.RequestActivityList();
			hasOpenActive=true;
		}

	}



	/// <summary>
	/// Once the shop window is open, requests its items with the fixed arguments 5108 and -1 and
	/// shows Back in place of Home. CloseAction is set to a no-op.
	/// </summary>
	public void OnClickCompanyShop()
	{
		UIWindowMgr.open<UI_Shop> ((UI_Shop uiShop) =>
		{
			UIWindowMgr.showWaiting();
			NetSender.Instance.C2GSRequestShopItems (5108,-1);
			uiShop.BackBtn.SetActive(true);
			uiShop.HomeBtn.SetActive(false);
			uiShop.CloseAction = () => { };
		}, null);
	}

	//升级
	public void OnClickOpenStaffUpgrade()
	{
		StaffUpgradeScene.init (res_);
	}

	public void UpGradeStaffRespose()
	{
		StaffUpgradeScene.gameObject.SetActive (false);
	}

	public void OnClickopenLivenessScence()
	{
		LiveNessScene.init (res_);
	}
	//成员界面
	public void CompanyEmployeeBack()
	{
		CompanyEmployee.SetActive (false);
	}
	/// <summary>
	/// Turning the tab on resets to page 1 before requesting, so the reply shows the first page.
	/// </summary>
	public void OnTggleEmployeeList(bool isOn)
	{
		if (isOn)
		{
			currentPage=1;
			NetSender.Instance.RequestGetCompanyEmployeeList (1);
		}

		EmployeeList.SetActive (isOn);
	}

	public void OnTggleCompanyApply(bool isOn)
	{
		CompanyApply.SetActive (isOn);
		if (isOn) 
		{
			currentApplyPage=1;
			NetSender.Instance.RequestGetCompanyApplyList ();
		}
	}

	/// <summary>
	/// Repaginates, then redraws the remembered application page, which falls back to page 1 if it
	/// no longer exists.
	/// </summary>
	public void CompanyApplyRes(GS2C_Get_Company_Apply_Res res)
	{
        GetStaffApplyDic(res);
		OpenPageStaffApplyInfo (currentApplyPage);
		CheckPush (res);
	}

	/// <summary>
	/// Removes the application push when no applications are pending and identity is 2 or lower.
	/// </summary>
	void CheckPush(GS2C_Get_Company_Apply_Res res)
	{
		if(res.applyInfo.Count<=0 && res_.playerInfo.identity<=2)
		{
			Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.COMPANY_APPLY);
		}
	}

	/// <summary>
	/// Rebuilds staffApplyInfoDic with entry i on page i/10+1. For example, 23 applications give
	/// page 1 (entries 0-9), page 2 (10-19) and page 3 (20-22). An empty list leaves the dictionary
	/// empty.
	/// </summary>
	public void GetStaffApplyDic(GS2C_Get_Company_Apply_Res res)
	{
        staffApplyInfoDic.Clear();
        int pageNum = 10;
        int count = 0;
		for (int i = 0; i < res.applyInfo.Count; i++) {
            int page = i / pageNum + 1;
            if (staffApplyInfoDic.ContainsKey(page))
            {
                staffApplyInfoDic[page].Add(res.applyInfo[i]);
            }
            else
            {
                List<GS2C_Get_Company_Apply_Res.Player_Apply_Info> newLst = new List<GS2C_Get_Company_Apply_Res.Player_Apply_Info>();
                newLst.Add(res.applyInfo[i]);
                staffApplyInfoDic.Add(page, newLst);
            }
        }
	}


	/// <summary>
	/// Greys the page buttons from the page count, clears the grid, then fills it from the
	/// requested page. With 3 pages, page 1 greys Up only, page 2 greys neither and page 3 greys
	/// Next only. With 0 or 1 page, both buttons are grey.
	/// </summary>
	public void OpenPageStaffApplyInfo(int page)
	{
		currentApplyPage=page;
		if (staffApplyInfoDic.Count<=1)
		{
			UITools.SetButtonGreyYN(staffApplyPageUp,true);
			UITools.SetButtonGreyYN(staffApplyPageNext,true);
		}else if (currentApplyPage==1)
		{
			UITools.SetButtonGreyYN(staffApplyPageUp,true);
			UITools.SetButtonGreyYN(staffApplyPageNext,false);
		}else if (currentApplyPage>1&&currentApplyPage<staffApplyInfoDic.Count)
		{
			UITools.SetButtonGreyYN(staffApplyPageUp,false);
			UITools.SetButtonGreyYN(staffApplyPageNext,false);
		}else if (currentApplyPage>=staffApplyInfoDic.Count)
		{
			UITools.SetButtonGreyYN(staffApplyPageUp,false);
			UITools.SetButtonGreyYN(staffApplyPageNext,true);
		}

        HelpUtil.DelListInfo(this.ApplyLstGrop.transform);
        if (staffApplyInfoDic.Count <= 0)
        {
            return;
        }
        // A page that no longer exists, such as 3 after the list shrank to 2 pages, redraws page 1
        // instead. Page 1 exists whenever the dictionary is non-empty, so the recursion stops
        // there.
        if (!staffApplyInfoDic.ContainsKey(page))
        {
            if (page == 1)
                return;
            OpenPageStaffApplyInfo(1);
            return;
        }
		for (int i = 0; i < staffApplyInfoDic[page].Count; i++)
		{
			EmployeeApplyItem apply = GameObject.Instantiate(EmployeeApplyItemPrefab) as EmployeeApplyItem;
			apply.transform.SetParent(this.ApplyLstGrop.transform, false);
			apply.Init(res_.playerInfo.identity, staffApplyInfoDic[page][i]);
		}
	}

	public void OnclickApplyPageUp()
	{
		// Up and Next keep currentApplyPage within 1..page count, so they never ask for an absent
		// page.
		if (currentApplyPage-1<=0)return;
		OpenPageStaffApplyInfo (currentApplyPage - 1);
	}
	public void OnclickApplyPageNext()
	{
		if (currentApplyPage+1>staffApplyInfoDic.Count)return;
		OpenPageStaffApplyInfo (currentApplyPage+1);
	}


	/// <summary>
	/// Opens the member panel and redraws currentPage from the freshly paginated list.
	/// </summary>
	public void GetCompanyEmployeeListRes(GS2C_Get_Company_Staff_Res res)
	{
		CompanyEmployee.SetActive (true);
        GetStaffDic(res);
        OpenPageStaffInfo(currentPage);
    }

    /// <summary>
    /// Same ten-per-page split as GetStaffApplyDic, while also counting entries whose identify is
    /// 2. The counts are shown against Max_Director and Max_Staff of
    /// g_company_department_k[26501][departRank]. Example: 12 members, 2 of them with identify 2,
    /// and caps of 3 and 20 show "2/3" and "12/20".
    /// </summary>
    public void GetStaffDic(GS2C_Get_Company_Staff_Res res)
    {
        staffInfoDic.Clear();
        int pageNum = 10;
        int count = 0;
        for (int i = 0; i < res.staffLst.Count; i++)
        {
            int page = i / pageNum + 1;
            if (staffInfoDic.ContainsKey(page))
            {
                staffInfoDic[page].Add(res.staffLst[i]);
            }
            else
            {
                List<GS2C_Get_Company_Staff_Res.Staff_Info> newLst = new List<GS2C_Get_Company_Staff_Res.Staff_Info>();
                newLst.Add(res.staffLst[i]);
                staffInfoDic.Add(page, newLst);
            }
            if (res.staffLst[i].identify == 2)
            {
                count++;
            }
        }
        g_company_department thisDeptInfo = GameMgr.inst.g_company_department_k[26501][departRank];
        DongShiNum.text = count + "/" + thisDeptInfo.Max_Director;
        ChengYuanNum.text = res.staffLst.Count + "/" + thisDeptInfo.Max_Staff;
    }

	/// <summary>
	/// Applies the same grey-out and missing-page rules as OpenPageStaffApplyInfo to staffInfoDic
	/// and currentPage.
	/// </summary>
	public void OpenPageStaffInfo(int page)
	{
		currentPage=page;
		if (staffInfoDic.Count<=1)
		{
			UITools.SetButtonGreyYN(staffPageUp,true);
			UITools.SetButtonGreyYN(staffPageNext,true);
		}else if (currentPage==1)
		{
			UITools.SetButtonGreyYN(staffPageUp,true);
			UITools.SetButtonGreyYN(staffPageNext,false);
		}else if (currentPage>1&&currentPage<staffInfoDic.Count)
		{
			UITools.SetButtonGreyYN(staffPageUp,false);
			UITools.SetButtonGreyYN(staffPageNext,false);
		}else if (currentPage>=staffInfoDic.Count)
		{
			UITools.SetButtonGreyYN(staffPageUp,false);
			UITools.SetButtonGreyYN(staffPageNext,true);
		}

        HelpUtil.DelListInfo(this.EmployeeLstGrop.transform);
        if (staffInfoDic.Count <= 0)
        {
            return;
        }
        //如果大于当前这个keyvalue的话，就显示keyvalue1
        if (!staffInfoDic.ContainsKey(page))
        {
            if (page == 1)
                return;
            OpenPageStaffInfo(1);
            return;
        }
		for (int i = 0; i < staffInfoDic[page].Count; i++)
		{
			EmployeeItem apply = GameObject.Instantiate(EmployeeItemPrefab) as EmployeeItem;
			apply.transform.SetParent(this.EmployeeLstGrop.transform, false);
			apply.Init(res_.playerInfo.identity, staffInfoDic[page][i]);
		}
	}

	/// <summary>
	/// Up and Next keep currentPage within 1..page count.
	/// </summary>
	public void OnclickPageUp()
	{
		if (currentPage-1<=0)return;
		OpenPageStaffInfo (currentPage - 1);
	}
	public void OnclickPageNext()
	{
		if (currentPage+1>staffInfoDic.Count)return;
		OpenPageStaffInfo (currentPage+1);
	}

	/// <summary>
	/// Each time the tab turns on, requests the notices for the cached company id, cast to int.
	/// </summary>
	public void OnTggleCompanyInfo(bool isOn)
	{
		CompanyInfo.SetActive (isOn);
		if (isOn) {
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestCompanyImportantInfo((int)res_.companyInfo.companyId);
		}
	}


	/// <summary>
	/// Notices are sorted newest first. Notice type 11 is skipped. A date header is inserted before
	/// the first shown entry and wherever the local calendar day changes from the previous shown entry.
	/// </summary>
	public void CompanyImportantInfoRes(GS2C_Company_Notice_Info_Res res)
	{
		//清除重要消息界面
		HelpUtil.DelListInfo (this.ImportantInfoLstGrop.transform);
		//时间排序
		res.infoLst.Sort((GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info x,GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info y)
		                 => {
		// Comparing y to x sorts by createTime in descending order, newest first.
		return y.createTime.CompareTo(x.createTime);
		});
		
		//日期相同的设置在一起，有不相同的就再添加两条信息
		int prev = -1;
		for (int i = 0; i < res.infoLst.Count; i++) {
			if(res.infoLst[i].noticeType==11)
			{
				continue;
			}
			// prev is the index of the last shown notice, so type 11 entries never affect headers.
			if(prev<0)
			{
				ImportantInfoItem ymd = GameObject.Instantiate(YMDTimePrefab)as ImportantInfoItem;
				ymd.transform.SetParent (this.ImportantInfoLstGrop.transform,false);
				ymd.setYMDTime(res.infoLst[i].createTime);
				ImportantInfoItem content = GameObject.Instantiate(ContentPrefab)as ImportantInfoItem;
				content.transform.SetParent (this.ImportantInfoLstGrop.transform,false);
				content.Init(res.infoLst[i]);
			}else if(PassOneDay(res.infoLst[i].createTime,res.infoLst[prev].createTime))
			{
				ImportantInfoItem ymd = GameObject.Instantiate(YMDTimePrefab)as ImportantInfoItem;
				ymd.transform.SetParent (this.ImportantInfoLstGrop.transform,false);
				ymd.setYMDTime(res.infoLst[i].createTime);
				ImportantInfoItem content = GameObject.Instantiate(ContentPrefab)as ImportantInfoItem;
				content.transform.SetParent (this.ImportantInfoLstGrop.transform,false);
				content.Init(res.infoLst[i]);
			}else{
				ImportantInfoItem content = GameObject.Instantiate(ContentPrefab)as ImportantInfoItem;
				content.transform.SetParent (this.ImportantInfoLstGrop.transform,false);
				content.Init(res.infoLst[i]);
			}
			prev = i;
		}
	}

	/// <summary>
	/// Treats times as milliseconds since the Unix epoch. Multiplying by 10000 gives ticks, and
	/// adding the tick count of 1970-01-01 gives a DateTime. Both values are converted to local
	/// time and only their calendar dates are compared. So 23:59 followed by 00:01 the next day
	/// returns true, while two times on the same day return false.
	/// </summary>
	bool PassOneDay(long last, long now)
	{
		long lastNum= last * 10000 + 621355968000000000;
		long nowNum= now * 10000 + 621355968000000000;
		DateTime Time = System.TimeZone.CurrentTimeZone.ToLocalTime(
			new System.DateTime(lastNum));
		DateTime NewTime = System.TimeZone.CurrentTimeZone.ToLocalTime(
			new System.DateTime(nowNum));		
		return (NewTime.Date -Time.Date).Days>0?true:false;
	}

	//门派界面返回
	public void CompanyDepartmentBack()
	{
		CompanyDepartment.SetActive (false);
	}


	//门派界面返回
	public void CompanyWorkBack()
	{
		CompanyWork.SetActive (false);
	}

	//Home按钮事件
	public void GoHomeBtn()
	{
		UIWindowMgr.close(this,false,true);
	}

	public void OpenCompanyNotice(GS2C_Company_Notice_Res res)
	{
	}

	public void CompanyActiveBack()
	{
		CompanyActive.SetActive (false);
	}
	//开启关闭允许加入
	public void OnClickAllowJoin()
	{
		// Sends the toggle only when joined and identity is not 3. The local flag is left for
		// UpdateAllowJoin to change.
		if(res_.isJoin)
		{
			if(res_.playerInfo.identity!=3)
				NetSender.Instance.RequestCompanySetAllowJoin(!res_.companyInfo.isAllowJoin);
		}
	}

	/// <summary>
	/// Updates the cached flag so the next OnClickAllowJoin asks for the opposite value.
	/// </summary>
	public void UpdateAllowJoin(bool isAllowJoin)
	{
		res_.companyInfo.isAllowJoin = isAllowJoin;
		AllowJoinMark.SetActive (isAllowJoin);
	}



	public void OpenWorkBtn()
	{
		// Requests the job list with the fixed id 802, then closes this window.
		NetSender.Instance.C2GSRequestJobList (802);
		UIWindowMgr.close(this, false, true);
	}

	//花姑娘的状态
	public void SetFlowerState(GS2C_Activity_List_Res res)
	{
		foreach (var item in res.activitys) {
			if (item.activityId==9)
			{
				g_activity thisAct = GameMgr.inst.g_activity_k [item.activityId];

				if( item.activeStatus>=0)
				{
					Unlock.SetActive (false);
				}else{
					Unlock.SetActive (true);
					UnlockDesc.text=Localization.findLocText(thisAct.OpenDec);
				}

				break;
			}
		}
	}

	public void OpenSignBtn()
	{
		CompanySignScene.SetActive (true);
	}

	public void OpenFlowerShop()
	{
		NetSender.Instance.RequestFlowerShopInfo ();
	}

	public void SignBackBtn()
	{
		CompanySignScene.SetActive (false);
	}

	public void OpenHelp()
	{
		// Opens the help window with the fixed id 106.
		UIWindowMgr.open<UI_Help> (null, 106);
	}
}
