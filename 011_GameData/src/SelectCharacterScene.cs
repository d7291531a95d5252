/*
 * Drives the company screens of the game UI: rows in the join list, rank list, sign-in list,
 * applicant list, staff list and notice history, plus the main company panel, the liveness reward
 * panel with its boxes, and the promotion panel. Each view fills UIText fields from server
 * response objects and from lookup tables on GameMgr.inst, keyed by ids and ranks. Most button
 * handlers show the waiting indicator and then send a request through NetSender.Instance. Actions
 * that cost diamonds or cannot be undone are wrapped in a yes/no box first. Server results come
 * back through outside callers, such as RecieveModifyName and OpenBoxRewardShow, or through a
 * fresh Init call, so each Init must run before its view's click handlers.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// One company row in the join list. Init stores the owning window, the list type and the company
/// id, and the two click handlers later use them.
/// </summary>
public class CompanyJoinItem : UnityEngine.MonoBehaviour
{
	public UIText CompanyName;//CompanyName
	public UIText CompanyName2;//CompanyName
	public UIText CompanyId;//CompanyId
	public UIText CompanyLv;//品阶
	public UIText CompanyEmployeeCount;//人数
	public UIText TextBtn;//btn文本
	public UnityEngine.UI.Button btn;
	public UnityEngine.UI.Button btn2;
	
	long CompanyId_;
	UI_CompanyJoin join_;
	int type_;
	
	/// <summary>
	/// The type argument defaults to 1. Types 1 and 2 (and anything lower) get the full-company and
	/// closed-to-joins button checks; larger types skip them.
	/// </summary>
	public void Init(UI_CompanyJoin join, rennotia.Company_Info info, int type = 1)
	{
		join_ = join;
		type_ = type;
		CompanyId_ = info.companyId;
		CompanyName.text = info.companyName;
		CompanyId.text = info.companyId.ToString();
		CompanyLv.text = info.companyRank.ToString();
		// The staff cap comes from department 26501 at the company's grade. grade stays 1 when no
		// department with that id is listed, and the loop stops at the first match. Example:
		// departmentInfo holding {26501, grade 3} with staffNum 12 shows "12/" plus Max_Staff of
		// g_company_department_k[26501][3].
		int grade = 1;
		for(int i=0; i<info.departmentInfo.Count; i++)
		{
			if(info.departmentInfo[i].departmentId == 26501)
			{
				grade = info.departmentInfo[i].departmentGrade;
				break;
			}
		}
		CompanyEmployeeCount.text = info.staffNum + "/" + GameMgr.inst.g_company_department_k[26501][grade].Max_Staff + "";

		// Both checks run in turn. A company that is both full and closed ends with the second
		// label, because it is written last.
		if(type <= 2)
		{
			//满员的话
			if(info.staffNum >= GameMgr.inst.g_company_department_k[26501][grade].Max_Staff)
			{
				UITools.SetButtonGreyYN(btn, true);
				TextBtn.text = "26016";
			}
			//不允许申请
			if(info.isAllowJoin == false)
			{
				UITools.SetButtonGreyYN(btn, true);
				TextBtn.text = "26017";
			}
		}
	}
	
	public void OnClickJoin()
	{
		UIWindowMgr.showWaiting();
		// The row's type is copied to the join window before the request is sent, so it is in
		// place when the reply is handled.
		join_.refreshType = type_;
		NetSender.Instance.RequestJoinCompany(true, CompanyId_);
	}
	
	public void OnClickCancelApply()
	{
		UIWindowMgr.showWaiting();
		join_.refreshType = type_;
		NetSender.Instance.RequestJoinCompany(false, CompanyId_);
	}
}

/// <summary>
/// Main panel of the player's own company. InitBaseInfo fills it from the info response, and the
/// setters and Onclick handlers edit single fields or open sub-panels. Change requests go out
/// through RequestModifyCompanyInfo with codes 1 (name), 2 (dissolve), 3 (leave) and 4 (notice).
/// </summary>
public class CompanyMain : UnityEngine.MonoBehaviour
{
	public UIText CompanyName;//CompanyName
	public UIText CompanyId;//CompanyId
	public UIText CompanyLv;//品阶
	public UIText CompanyHonor;//荣誉
	public UIText CompanyPresident;//社长
	public UIText CompanyEmployeeCount;//成员
	public UIText CompanySalary;//资金
	public UIText CompanySalaryInDepartment;//部门资金
	public UIText CompanyRank;//全服排名
	public UIText CompanyNotice;//公告
	public UIText MineContribution;//我的贡献度
	public UIText Liveness;//活跃度
	public UIText DaySalary;//本日工资
	public UIText MineJob;//我的职位
	public UnityEngine.UI.Button ModifyCompanyNameBtn;
	public UnityEngine.UI.Button LeaveCompanyBtn;
	public UnityEngine.UI.Button DissolutionCompanyBtn;
	public UnityEngine.UI.Button ModifyNoticeBtn;
	public UnityEngine.GameObject NoNoticeShow;
	//修改名称界面
	public UnityEngine.GameObject ModifyCompanyNameOBJ;
	public UnityEngine.UI.InputField InputCompanyName;
	public UIText ModifyNameSpentDes;
	public UIText ModifyNameSpent;
	//修改公告界面
	public UnityEngine.GameObject ModifyCompanyNoticeOBJ;
	public UnityEngine.UI.InputField InputCompanyNotice;

	/// <summary>
	/// Holds the liveness cap shown after the slash by SetLiveness. It is 999 until InitBaseInfo
	/// reads it from the staff rank table.
	/// </summary>
	private int LivenessMax_ = 999;

	/// <summary>
	/// Each half runs only when its part of the response is non-null. departRank picks the row of
	/// department 26501 that gives the staff cap, and it defaults to 1.
	/// </summary>
	public void InitBaseInfo(rennotia.GS2C_Player_Company_Info_Res res, int departRank = 1)
	{
		//公司信息
		if(res.companyInfo != null)
		{
			g_company_department gd = GameMgr.inst.g_company_department_k[26501][departRank];
			g_company_rank gr = GameMgr.inst.g_company_rank_k[res.companyInfo.companyRank];
			g_company_rank gnext;
			// The rank table is looked up at companyRank+1 for the honor target. At the top rank
			// there is no next row, so honor shows the bare experience value.
			if(GameMgr.inst.g_company_rank_k.ContainsKey(res.companyInfo.companyRank+1))
			{
				gnext = GameMgr.inst.g_company_rank_k[res.companyInfo.companyRank+1];//下个品阶
			}
			else
			{
				gnext = null;
			}


			CompanyId.text = res.companyInfo.companyId.ToString(); 
			CompanyLv.text = res.companyInfo.companyRank.ToString();
			if (gnext != null) {
				CompanyHonor.text = res.companyInfo.companyExp + "/" + gnext.Need_Exp;
			} else {
				CompanyHonor.text = res.companyInfo.companyExp.ToString() ;
			}
			CompanyPresident.text = res.companyInfo.chairmanName; 
			CompanyEmployeeCount.text =  res.companyInfo.staffNum + "/" + gd.Max_Staff;
			// The capital cap comes from the company rank table, not from the department row that
			// gives the staff cap.
			CompanySalary.text = res.companyInfo.capitalNum + "/" + gr.Max_Capital;//公司最大容纳资金在company_rank
			CompanySalaryInDepartment.text = res.companyInfo.capitalNum.ToString();
			// A ranking of zero or less shows localized text in place of a number.
			if(res.companyInfo.ranking<=0)
			{
				CompanyRank.text = Localization.findLocText("26050");
			}
			else
			{
				CompanyRank.text = res.companyInfo.ranking.ToString();
			}
			
			CompanyNotice.text = res.companyInfo.notice; 

			SetCompanyName(res.companyInfo.companyName);
			SetCompanyNotice(res.companyInfo.notice);
		}
		//个人信息
		if(res.playerInfo != null)
		{
			// Identity 1 is treated as chairman and 2 as vice president. The chairman sees the
			// rename and dissolve buttons, and everyone else sees the leave button.
			bool isChairman = res.playerInfo.identity == 1;//是否社长
			bool isVicePresident = res.playerInfo.identity == 2;//是否副社长
			((UnityEngine.Component)ModifyCompanyNameBtn).gameObject.SetActive(isChairman);
			((UnityEngine.Component)LeaveCompanyBtn).gameObject.SetActive(!isChairman);
			((UnityEngine.Component)DissolutionCompanyBtn).gameObject.SetActive(isChairman);//修改公告是社长副社长都有权限
			((UnityEngine.Component)ModifyNoticeBtn).gameObject.SetActive(isChairman || isVicePresident);
			
			MineContribution.text = res.playerInfo.contribution.ToString(); 

			// LivenessMax_ must be set before SetLiveness runs, or the old cap appears in the
			// text.
			LivenessMax_ = GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank].Max_Liveness;

			SetLiveness(res.playerInfo.Liveness);
			SetMineJob(Localization.findLocText(GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank].Staff_Name));
		}
	}

	public void SetCompanyNotice(string notice)
	{
		// notice must not be null, since its Length is read. An empty string shows the no-notice
		// marker.
		NoNoticeShow.SetActive(notice.Length <= 0);
		CompanyNotice.text = notice;
	}

	public void SetCompanyName(string name)
	{
		CompanyName.text = name;
	}

	public void SetDaySalary(int salary)
	{
		DaySalary.text = salary.ToString();
	}

	public void SetLiveness(int liveness)
	{
		Liveness.text = liveness.ToString() + "/" + LivenessMax_.ToString();
	}

	public void SetMineJob(string mineJob)
	{
		MineJob.text = mineJob;//mineJob; 我的职位
	}

	//修改名称界面关闭按钮
	public void OnclickModifyCompanyNameBack()
	{
		ModifyCompanyNameOBJ.SetActive(false);
	}

	public void OnclickModifyCompanyNameBtn()
	{
		// An empty name is rejected before the diamond check. The required diamond amount is
		// g_system_property_k[63].Conf_Value, the same value shown when the rename panel opens.
		if(InputCompanyName.text.Length <= 0)
		{
			//此时请输入名称
			UIWindowMgr.showTips(Localization.findLocText("26673"), false);
			return;
		}
		//if money not enougth
		if(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < GameMgr.inst.g_system_property_k[63].Conf_Value)
		{
			//“钻石不足
			UIWindowMgr.showErrorTips("50004", true);
			return;
		}

		string text = string.Format(Localization.findLocText("26672"), InputCompanyName.text);
		// The name is read from the input field at confirm time, so edits made while the box is
		// open are the ones sent.
		UIWindowMgr.showMessageBoxYN((bool yes)=>{
			if(yes)
			{
				UIWindowMgr.showWaiting();
				NetSender.Instance.RequestModifyCompanyInfo(1, InputCompanyName.text);
			}
		}, text);
	}

	/// <summary>
	/// Called when the rename reply arrives. It shows a tip and hides the rename panel.
	/// </summary>
	public void RecieveModifyName()
	{
		UIWindowMgr.showTips("26721", true);
		ModifyCompanyNameOBJ.SetActive(false);
	}

	//修改公告关闭按钮
	public void OnclickModifyCompanyNoticeBack()
	{
		ModifyCompanyNoticeOBJ.SetActive(false);
	}

	/// <summary>
	/// The notice is sent with no empty or length check, so an empty notice can be submitted.
	/// </summary>
	public void OnclickModifyCompanyNoticeBtn()
	{
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestModifyCompanyInfo(4, InputCompanyNotice.text);
	}

	/// <summary>
	/// Called when the notice reply arrives. It hides the notice panel after the tip.
	/// </summary>
	public void RecieveModifyNotic()
	{
		UIWindowMgr.showTips("26722", true);
		ModifyCompanyNoticeOBJ.SetActive(false);
	}

	//离开公司
	public void OnclickLeaveCompany()
	{
		// Leaving (code 3) and dissolving (code 2) send no text and go out only after the yes/no
		// box is confirmed.
		UIWindowMgr.showMessageBoxYN((bool yes)=>{
			if(yes)
			{
				UIWindowMgr.showWaiting();
				NetSender.Instance.RequestModifyCompanyInfo(3, string.Empty);
			}


		}, Localization.findLocText("26674"));
	}

	//解散公司
	public void OnclickDissolutionCompany()
	{
		UIWindowMgr.showMessageBoxYN((bool yes)=>{
			if(yes)
			{
				UIWindowMgr.showWaiting();
				NetSender.Instance.RequestModifyCompanyInfo(2, string.Empty);
			}
			
			
		}, Localization.findLocText("26682"));
	}

	public void OnclickOpenModifyName()
	{
		// The same Conf_Value fills both the formatted description and the plain cost label.
		ModifyNameSpentDes.text = string.Format(Localization.findLocText("26643"), GameMgr.inst.g_system_property_k[63].Conf_Value);
		ModifyNameSpent.text = GameMgr.inst.g_system_property_k[63].Conf_Value.ToString();
		ModifyCompanyNameOBJ.SetActive(true);
	}

	public void OnclickOpenModifyNOtice()
	{
		ModifyCompanyNoticeOBJ.SetActive(true);
	}

	//排行
	public void OnclickCompanyRank()
	{
		NetSender.Instance.RequestCompanyRankReq();
	}

}

/// <summary>
/// One row of the company ranking. It holds the row's company id so the check button can ask for
/// that company's details.
/// </summary>
public class CompanyRankItem : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Image RankIcon;
	public UIText RankText;
	public UIText CompanyName;
	public UIText CompanyExp;

	/// <summary>
	/// -1 means not initialised. OnClickCheckBtn sends nothing until Init stores a positive id.
	/// </summary>
	long companyId = -1;

	public void Init(rennotia.GS2C_Company_Rank_Res.rankInfo v)
	{
		// Ranks 1 to 3 (any rank below 4) show an icon looked up by the rank's number, and the
		// text label is hidden. Other ranks show formatted text instead. Example: rank 7 shows the
		// "16007" format filled with 7.
		if(v.rank < 4)
		{
			RankIcon.gameObject.SetActive(true);
			RankText.gameObject.SetActive(false);

			RankIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRankIcon(v.rank.ToString());
		}
		else
		{
			RankIcon.gameObject.SetActive(false);
			RankText.gameObject.SetActive(true);
			RankText.text = string.Format(Localization.findLocText("16007"), v.rank);
		}
		CompanyName.text = v.companyName;
		CompanyExp.text = v.companyExp.ToString();
		companyId = v.companyId;
	}

	//查看公司信息
	public void OnClickCheckBtn()
	{
		if (companyId > 0) {
			NetSender.Instance.RequestCheckCompanyInfoReq(companyId);
		}
	}
}

/// <summary>
/// One sign-in option. Init shows the gains, and OnClickSign sends the option's Sign_Type, asking
/// for confirmation first when it costs diamonds.
/// </summary>
public class CompanySignItem : UnityEngine.MonoBehaviour
{
	public UIText liveness;
	public UIText tribution;
	public UIText economy;

	public UnityEngine.UI.Image icon;
	public SpriteDatabase IconData;

	public UnityEngine.UI.Button Sign;

	public UnityEngine.GameObject SpentInfo;
	public UIText spent;
	public UIText btnText;

	private g_sign_reward signInfo_;

	public void Init(g_sign_reward signInfo)
	{
		signInfo_ = signInfo;
		liveness.text = "+" + signInfo.Liveness.ToString();
		tribution.text = "+" + signInfo.Contribution.ToString();
		economy.text = "+" + signInfo.Company_Exp.ToString();
		// The cost block is shown only for Sign_Type 3, though the cost label is written for every
		// type.
		SpentInfo.gameObject.SetActive(signInfo.Sign_Type == 3);
		spent.text = signInfo.Need_Diamond.ToString();
	}

	/// <summary>
	/// Greys the sign button and swaps its label. Callers use this once signing is no longer
	/// possible.
	/// </summary>
	public void FreshBtn()
	{
		UITools.SetButtonGreyYN(Sign, true);
		btnText.text = "26719";
	}

	public void OnClickSign()
	{
		// Only paid options check the diamond balance and ask for confirmation. A Need_Diamond of
		// 0 or less sends the request at once.
		if(signInfo_.Need_Diamond > 0)
		{
			//if money not enougth
			if(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < signInfo_.Need_Diamond)
			{
				//“钻石不足
				UIWindowMgr.showErrorTips("50004", true);
				return;
			}
			string text = string.Format(Localization.findLocText("26720"), signInfo_.Need_Diamond);
			UIWindowMgr.showMessageBoxYN((bool yes)=>{
				if(yes)
				{
					UIWindowMgr.showWaiting();
					NetSender.Instance.RequestCompanySign(signInfo_.Sign_Type);
					// The purchase is recorded right after the request is sent, inside the
					// confirmed branch only.
					Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.CompanySign.ToString(), 1, signInfo_.Need_Diamond);
				}
				
				
			}, text);
		}
		else 
		{
			UIWindowMgr.showWaiting();
			NetSender.Instance.RequestCompanySign(signInfo_.Sign_Type);
		}
	}
}

/// <summary>
/// One join applicant. identity_ is the viewer's own identity, and it decides whether accept and
/// refuse are allowed.
/// </summary>
public class EmployeeApplyItem : UnityEngine.MonoBehaviour
{
	public UIText PlayerName;//Name
	public UIText PlayerLv;//等级
	public UnityEngine.UI.Image PlayerIcon;
	
	long PlayerId_;
	int identity_;//判断申请者的身份
	
	public void Init(int identity, rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info info)
	{
		identity_ = identity;
		PlayerName.text = info.playerName;
		PlayerLv.text = info.playerRank.ToString();
		PlayerId_ = info.playerId;
		PlayerIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(info.playerAvatar);
	}
	
	public void OnClickArgee()
	{
		// Identity 3 or higher gets a tip and no request. Identities below 3 (chairman 1, vice
		// president 2) pass.
		if(identity_ >= 3)
		{
			UIWindowMgr.showTips(Localization.findLocText("26687"), false);
			return;
		}
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestRefuseOrArgeeJoinCompany(true, PlayerId_);
	}
	
	public void OnClickRefuse()
	{
		if(identity_ >= 3)
		{
			UIWindowMgr.showTips(Localization.findLocText("26687"), false);
			return;
		}
		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestRefuseOrArgeeJoinCompany(false, PlayerId_);
	}
}

/// <summary>
/// One staff member row. Init shows name, level, job, online state and title. OnToggleItem opens
/// the management buttons, and each button sends RequestModifyIdentity with its own code after
/// confirmation.
/// </summary>
public class EmployeeItem : UnityEngine.MonoBehaviour
{
	public UIText PlayerName;//Name
	public UIText PlayerLv;//等级
	public UnityEngine.UI.Image PlayerIcon;
	
	public UIText Online;//在线状态
	public UIText JobLv;//职位
	
	public UnityEngine.GameObject ButtonsInside;
	public UnityEngine.UI.Button RenMing;
	public UnityEngine.UI.Button BaMian;
	public UnityEngine.UI.Button QianSan;
	public UnityEngine.UI.Button ZhuanRang;

	public UIText Position;

	long PlayerId_;

	/// <summary>
	/// These flags come from the viewer's identity (1 or 2) and gate the management buttons.
	/// isSelf_ marks the row for the viewing player.
	/// </summary>
	bool isDongShiZHang_;
	bool isDongShi_;
	bool isSelf_;

	rennotia.GS2C_Get_Company_Staff_Res.Staff_Info info_;

	public void Init(int identity, rennotia.GS2C_Get_Company_Staff_Res.Staff_Info info)
	{
		info_ = info;
		PlayerName.text = info.roleName;
		// An empty avatar leaves the icon sprite as it is.
		if(info.avatar != string.Empty)
		{
			PlayerIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(info.avatar);
		}
		PlayerId_ = info.roleId;
		PlayerLv.text = info.roleRank.ToString();
		JobLv.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[info.staffRank].Staff_Name);
		if(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID == info.roleId)
		{
			isSelf_ = true;
		}
		// A downTime of zero or less counts as online. Any other value is read as milliseconds
		// since the Unix epoch: times 10000 gives ticks, and 621355968000000000 is the tick count
		// of 1970-01-01. The result is converted to local time and compared with DateTime.Now.
		if(info.downTime <= 0)
		{
			Online.text = Localization.findLocText("26717");//在线
		}
		else
		{
			long tt = info.downTime*10000L+621355968000000000L;
			DateTime dt = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(tt)); 
			long mins = (long)(System.DateTime.Now - dt).TotalMinutes;
			// The unit is chosen by whole minutes, and each unit is truncated. Example: 90 minutes
			// gives the hours text with 1, and 1500 minutes gives the days text with 1.
			if(mins < 60)
			{
				Online.text = string.Format(Localization.findLocText("26053"), (long)(System.DateTime.Now - dt).TotalMinutes);
			}
			else if(mins >= 60 && mins < 1440)
			{
				Online.text = string.Format(Localization.findLocText("26054"), (long)(System.DateTime.Now - dt).TotalHours);
			}
			else// >= 1440
			{
				Online.text = string.Format(Localization.findLocText("26055"), (long)(System.DateTime.Now - dt).TotalDays);
			}
		}

		isDongShiZHang_ = identity == 1;
		isDongShi_ = identity == 2;

		Position.text = string.Empty;
		// The title label stays empty for any identify value other than 1 or 2.
		if(info.identify == 1)
		{
			Position.text = Localization.findLocText("26633");//社长
		}
		else if(info.identify == 2)
		{
			Position.text = Localization.findLocText("26028");//副社长
		}


	}

	public void OnClickAddFriend()
	{
		NetSender.Instance.RequestAddFriend(string.Empty , info_.roleId);
	}

	/// <summary>
	/// Your own row, or a viewer who is neither chairman nor vice president, returns before
	/// anything changes, so the button group is never shown to them. Only the chairman sees BaMian
	/// (for a vice president), RenMing (for anyone else) and ZhuanRang. Both officer ranks see
	/// QianSan.
	/// </summary>
	public void OnToggleItem(bool isOn)
	{
		if(isSelf_)
		{
			return;
		}
		if(!isDongShiZHang_ && !isDongShi_)
		{
			return;
		}

		BaMian.gameObject.SetActive(isDongShiZHang_ && info_.identify == 2);
		RenMing.gameObject.SetActive(isDongShiZHang_ && info_.identify != 2);
		ZhuanRang.gameObject.SetActive(isDongShiZHang_);
		QianSan.gameObject.SetActive(isDongShiZHang_ || isDongShi_);

		ButtonsInside.SetActive(isOn);
	}

	public void onClickRenMing()
	{
		string text = string.Format(Localization.findLocText("26683"), PlayerName.text);
		UIWindowMgr.showMessageBoxYN((bool yes)=>{
			if(yes)
			{
				UIWindowMgr.showWaiting();
				// Codes differ per button: RenMing 1, BaMian 2, QianSan 3, ZhuanRang 4. The player
				// id stored by Init is the target.
				NetSender.Instance.RequestModifyIdentity(1, PlayerId_);
			}
			
			
		}, text);
	}

	public void onClickBaMian()
	{
		string text = string.Format(Localization.findLocText("26684"), PlayerName.text);
		UIWindowMgr.showMessageBoxYN((bool yes)=>{
			if(yes)
			{
				UIWindowMgr.showWaiting();
				NetSender.Instance.RequestModifyIdentity(2, PlayerId_);
			}
			
			
		}, text);
	}

	public void onClickQianSan()
	{
		string text = string.Format(Localization.findLocText("26685"), PlayerName.text);
		UIWindowMgr.showMessageBoxYN((bool yes)=>{
			if(yes)
			{
				UIWindowMgr.showWaiting();
				NetSender.Instance.RequestModifyIdentity(3, PlayerId_);
			}
			
			
		}, text);
	}

	public void onClickZhuanRang()
	{
		string text = string.Format(Localization.findLocText("26686"), PlayerName.text);
		UIWindowMgr.showMessageBoxYN((bool yes)=>{
			if(yes)
			{
				UIWindowMgr.showWaiting();
				NetSender.Instance.RequestModifyIdentity(4, PlayerId_);
			}
			
			
		}, text);
	}
}

/// <summary>
/// One company notice entry. Init fills the time and the text, and setYMDTime fills a date header.
/// Each label is optional, so null fields are skipped.
/// </summary>
public class ImportantInfoItem : UnityEngine.MonoBehaviour
{
	public UIText YearMDTime;
	public UIText HMTime;
	public UIText Desc;

	public void Init(rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info info)
	{
		gameObject.SetActive(true);
		if(HMTime != null)
		{
			HMTime.text = HelpUtil.JsTime2CSharpWithoutSecondsChineseHourAndMinute(info.createTime);
		}
		if(Desc != null)
		{
			Desc.text = ShowDesc(info);
		}
	}

	/// <summary>
	/// The object is activated only when a date label exists. Without one, the call changes
	/// nothing.
	/// </summary>
	public void setYMDTime(long time)
	{
		if(YearMDTime != null)
		{
			YearMDTime.text = HelpUtil.JsTime2CSharpWithoutSecondsChinese(time);
			gameObject.SetActive(true);
		}
	}

	string ShowDesc(rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info info)
	{
		// tet is the operator's title (1 chairman, 2 vice president), and it stays empty for any
		// other identity.
		string tet = string.Empty;
		if(info.operatorIdentifyID == 1)
		{
			//社长
			tet = Localization.findLocText("26633");
		}
		else if(info.operatorIdentifyID == 2)
		{
			//副社长
			tet = Localization.findLocText("26028");
		}

		switch (info.noticeType) {
		case 1:
			//【{0}】成为了副社长
			return string.Format(Localization.findLocText("26708"), info.beOperatorRoleName);
		case 2:
			//【{0}】成为了精英
			return string.Format(Localization.findLocText("26709"), info.beOperatorRoleName);
		case 3:
			//【{0}】被{1}【{2}】封为执事
			return string.Format(Localization.findLocText("26710"), info.beOperatorRoleName, tet, info.operatorRoleName);
		case 4:
			//【{0}】任命【{1}】为副社长
			return string.Format(Localization.findLocText("26711"), info.operatorRoleName, info.beOperatorRoleName);
		case 6:
			//【{0}】加入了公司
			return string.Format(Localization.findLocText("26712"), info.operatorRoleName);
		case 7:
			//{0}【{1}】将社长职务转让给了【{2}】，他升职为成【{3}】员
			string[] texts = info.beOperatorRoleName.Split('&');
			return string.Format(Localization.findLocText("26713"), tet, info.operatorRoleName, Localization.findLocText(texts[0]), texts[1]);
		case 8:
			//【{0}】被【{1}】开除
			return string.Format(Localization.findLocText("26714"), info.operatorRoleName, info.beOperatorRoleName);
		case 9:
			//{0}【{1}】离开了公司
			return string.Format(Localization.findLocText("26715"), tet, info.operatorRoleName);
		case 10:
			//【{0}】创建了公司“{1}”
			return string.Format(Localization.findLocText("26716"), info.operatorRoleName, info.companyName);
		case 12:
			//【{0}】修改了公司名称为【{1}】
			return string.Format(Localization.findLocText("26056"), info.operatorRoleName, info.beOperatorRoleName);
		// Notice types not listed here, such as 5 and 11, yield an empty description.
		default:
			return string.Empty;
		}
	}
}

/// <summary>
/// Liveness panel: progress slider, locked portion, reward boxes and a salary popup. init must run
/// before OpenBoxRewardShow, which reads res_.
/// </summary>
public class LiveNessScene : UnityEngine.MonoBehaviour
{
	public UnityEngine.UI.Slider slider;
	public UIText sliderNum;
	public UnityEngine.UI.Slider sliderNotOpen;//未开放部分
	public List<LivenessBox> BoxLst;

	//reward
	public UIText salary;
	public UIText position;
	public UnityEngine.GameObject rewardSalaryShow;

	rennotia.GS2C_Player_Company_Info_Res res_;
	
	public void init(rennotia.GS2C_Player_Company_Info_Res res)
	{
		res_ = res;
		gameObject.SetActive(true);
		
		sliderNum.text = res.playerInfo.Liveness.ToString();
		// Both sliders use a scale of 200. Example: Liveness 80 gives 0.4, and a rank Max_Liveness
		// of 150 gives sliderNotOpen 1 - 0.75 = 0.25.
		slider.value = res.playerInfo.Liveness/200f;
		
		g_staff_rank gs = GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank];
		sliderNotOpen.value = 1 - gs.Max_Liveness/200f;

		InitBoxInfo(res);
	}

	/// <summary>
	/// Assigns at most the first four reward rows, in the table's enumeration order, to boxes 0 to
	/// 3. It then refreshes every box, so BoxLst needs one entry per assigned row.
	/// </summary>
	public void InitBoxInfo(rennotia.GS2C_Player_Company_Info_Res res)
	{
		int index = 0;
		foreach(g_liveness_reward gl in GameMgr.inst.g_liveness_reward_k.Values)
		{
			if(index > 3)
			{
				break;
			}
			BoxLst[index].Init(gl, index);
			++index;
		}
		
		for(int i=0; i<BoxLst.Count; i++)
		{
			BoxLst[i].Refreshbox(res);
		}
	}

	public void OnclickReturn()
	{
		gameObject.SetActive(false);
	}

	public void GoBuy()
	{
		NetSender.Instance.C2GSMagazineShopReq(false);
	}

	public void OpenBoxRewardShow(rennotia.GS2C_Receive_Liveness_Reward_Res reward)
	{
		salary.text = reward.rewardMoney.ToString();
		// The rank name comes from the response saved by init, not from the reward reply.
		position.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[res_.playerInfo.myRank].Staff_Name);
		rewardSalaryShow.SetActive(true);
		//play sound
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
	}

	public void CloseRewardShow()
	{
		rewardSalaryShow.SetActive(false);
	}
}

/// <summary>
/// One liveness reward chest. Init gives it its reward row, and Refreshbox must run before a click,
/// since it sets the state that OnclickOpenBox acts on.
/// </summary>
public class LivenessBox : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject Light;
	public UnityEngine.UI.Image BoxIcon;
	public SpriteDatabase IconData;
	public UIText ResouceCount;
	public UIText liveness;

	g_liveness_reward live_;
	int index_;

	/// <summary>
	/// The state starts at 4 until Refreshbox runs.
	/// </summary>
	int type = 4;//1/2/3/4//1可领/2已领/3未开/4可领未达到

	public void Init(g_liveness_reward live, int index)
	{
		index_ = index;
		live_ = live;
	}

	public void Refreshbox(rennotia.GS2C_Player_Company_Info_Res res)
	{
		// The checks run in order: already claimed, then above the rank's liveness cap, then
		// reached, then not yet reached. Example: with Max_Liveness 100 and a box needing 120, the
		// box is locked (3) even if the player has 130 liveness.
		if(res.playerInfo.rewardLiveness.Contains(live_.Liveness))
		{
			//已领取
			type = 2;

			Light.SetActive(false);
			ResouceCount.gameObject.SetActive(false);
			BoxIcon.sprite = IconData.find("baoxiang_1");
		}
		else
		{
			g_staff_rank gs = GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank];
			//活跃度未开放
			if(gs.Max_Liveness < live_.Liveness)
			{
				type = 3;

				Light.SetActive(false);
				ResouceCount.gameObject.SetActive(false);
				BoxIcon.sprite = IconData.find("baoxiang_lock");
			}
			else if(res.playerInfo.Liveness >= live_.Liveness)
			{
				//活跃度够了 可领取
				type = 1;

				Light.SetActive(true);
				ResouceCount.gameObject.SetActive(false);
				ResouceCount.gameObject.SetActive(true);
				BoxIcon.sprite = IconData.find("baoxiang_2");
				// The shown reward is base salary times the box ratio. Example: Staff_Base_Money
				// 200 and Ratio 1.5 give 300.
				ResouceCount.text = (gs.Staff_Base_Money * live_.Ratio).ToString();
			}
			else
			{
				type = 4;

				Light.SetActive(false);
				ResouceCount.gameObject.SetActive(false);
				BoxIcon.sprite = IconData.find("baoxiang_3");;
			}
		}
		((UnityEngine.UI.Graphic)BoxIcon).SetNativeSize();
	}

	public void OnclickOpenBox()
	{
		//play sound
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Sell");

		// The sound plays before the state check. Only state 1 falls through to the claim request,
		// and states 2, 3 and 4 show a tip and stop.
		if(type == 2)
		{
			//已领取
			UIWindowMgr.showTips( "26700", true);
			return;
		}
		else if(type == 3)
		{
			//已超出您当前权限范围
			if(index_ == 1)
			{
				UIWindowMgr.showTips( "8020", true);
			}
			if(index_ == 2)
			{
				UIWindowMgr.showTips( "8021", true);
			}
			if(index_ == 3)
			{
				UIWindowMgr.showTips( "8022", true);
			}
			return;
		}
		else if(type == 4)
		{
			//未达活跃度要求，无法领取
			UIWindowMgr.showTips( "26702", true);
			return;
		}

		UIWindowMgr.showWaiting();
		NetSender.Instance.RequestRecieveLiveness(live_.Liveness);
	}
}
//职位升级
public class StaffUpgrade : UnityEngine.MonoBehaviour
{
	public UnityEngine.GameObject NotMaxShow;
	public UnityEngine.GameObject MaxShow;
	//未达到顶级
	public UIText PositionNow;
	public UIText PositionNext;
	public UIText BaseSalaryNow;
	public UIText BaseSalaryNext;
	public UIText MaxSalaryNow;
	public UIText MaxSalaryNext;
	public UIText MineContribute;
	public UIText needContribute;
	//已达到顶级
	public UIText PositionMax;
	public UIText BaseSalaryMax;
	public UIText MaxSalaryMax;

	int mineContribute_;
	int needContribute_;

	rennotia.GS2C_Player_Company_Info_Res res_;
	rennotia.Department_Info info_;

	int currentStaffRank_;

	public void init(rennotia.GS2C_Player_Company_Info_Res res)
	{
		res_ = res;
		gameObject.SetActive(true);

		int currentStaffRank = res.playerInfo.myRank;
		currentStaffRank_ = currentStaffRank;
		// Takes the first department with id 26503. Its grade sets the highest staff rank allowed
		// in OnclickUpgrade.
		for(int i=0; i<res.companyInfo.departmentInfo.Count; i++)
		{
			if(res.companyInfo.departmentInfo[i].departmentId == 26503)
			{
				info_ = res.companyInfo.departmentInfo[i];
				break;
			}
		}

		// No entry at rank+1 means the player is at the top rank, and only the single max view is
		// filled.
		if(GameMgr.inst.g_staff_rank_k.ContainsKey(currentStaffRank+1) == false)
		{
			NotMaxShow.SetActive(false);
			MaxShow.SetActive(true);
			g_staff_rank gs = GameMgr.inst.g_staff_rank_k[currentStaffRank];
			PositionMax.text = Localization.findLocText(gs.Staff_Name);

			// gmin is the reward row with the lowest Liveness. Base salary is Staff_Base_Money
			// times its Ratio, and max salary adds Ratio times base over the rows.
			g_liveness_reward gmin = null;
			List<float> gpop = new List<float>();
			foreach(g_liveness_reward gl in GameMgr.inst.g_liveness_reward_k.Values)
			{
				if(gmin == null)
				{
					gmin = gl;
				}
				if(gl.Liveness < gmin.Liveness)
				{
					gmin = gl;
				}
				gpop.Add(gl.Ratio);
			}

			BaseSalaryMax.text = (gs.Staff_Base_Money*gmin.Ratio).ToString();
		
			int sum = 0;
			for(int i=0; i<gpop.Count; i++)
			{
				// The running sum is cast to int at each step, so fractions are dropped per row.
				// Example: base 33 with ratio 1.5 adds 49, not 49.5.
				sum = (int)(sum + gpop[i]*gs.Staff_Base_Money);
			}
			MaxSalaryMax.text = sum.ToString();
		}
		else
		{
			g_staff_rank gs = GameMgr.inst.g_staff_rank_k[currentStaffRank];
			PositionNow.text = Localization.findLocText(gs.Staff_Name);

			g_liveness_reward gmin = null;
			List<float> gpop1 = new List<float>();
			foreach(g_liveness_reward gl in GameMgr.inst.g_liveness_reward_k.Values)
			{
				if(gmin == null)
				{
					gmin = gl;
				}
				if(gl.Liveness < gmin.Liveness)
				{
					gmin = gl;
				}
				// Below the top rank, max salary counts only rows the rank's Max_Liveness reaches.
				// Example: base 100, rows (20, ratio 1), (60, ratio 2), (100, ratio 3) and cap 60
				// give base 100 and max 300.
				if(gl.Liveness <= gs.Max_Liveness)
				{
					gpop1.Add(gl.Ratio);
				}
			}
			
			BaseSalaryNow.text = (gs.Staff_Base_Money*gmin.Ratio).ToString();
			
			int sum = 0;
			for(int i=0; i<gpop1.Count; i++)
			{
				sum = (int)(sum + gpop1[i]*gs.Staff_Base_Money);
			}
			MaxSalaryNow.text = sum.ToString();

			g_staff_rank gsnext = GameMgr.inst.g_staff_rank_k[currentStaffRank+1];
			PositionNext.text = Localization.findLocText(gsnext.Staff_Name);
			
			g_liveness_reward gmin1 = null;
			List<float> gpop = new List<float>();
			foreach(g_liveness_reward gl in GameMgr.inst.g_liveness_reward_k.Values)
			{
				if(gmin1 == null)
				{
					gmin1 = gl;
				}
				if(gl.Liveness < gmin1.Liveness)
				{
					gmin1 = gl;
				}
				if(gl.Liveness <= gsnext.Max_Liveness)
				{
					gpop.Add(gl.Ratio);
				}
			}
			
			BaseSalaryNext.text = (gsnext.Staff_Base_Money*gmin1.Ratio).ToString();
			
			int sum1 = 0;
			for(int i=0; i<gpop.Count; i++)
			{
				sum1 = (int)(sum1 + gpop[i]*gsnext.Staff_Base_Money);
			}
			MaxSalaryNext.text = sum1.ToString();

			// The contribution fields are set only in this branch. At the top rank they keep their
			// previous values.
			mineContribute_ = res.playerInfo.contribution;
			needContribute_ = gs.Need_Contribution;
			MineContribute.text = res.playerInfo.contribution.ToString();
			needContribute.text = gs.Need_Contribution.ToString();
		}
	}

	public void OnclickReturn()
	{
		gameObject.SetActive(false);
	}

	public void OnclickUpgrade()
	{
		// The check uses department 26503 at the grade found in init. A rank at or above its
		// Max_Staff_Rank is refused before contribution is compared.
		g_company_department gd = GameMgr.inst.g_company_department_k[26503][info_.departmentGrade];
		if(currentStaffRank_ >= gd.Max_Staff_Rank)
		{
			//上司不会让你升，它只想让你・・把活干好
			UIWindowMgr.showErrorTips("10117", true);
			return;
		}
		if(mineContribute_ < needContribute_)
		{
			//无法升职，贡献度不足
			UIWindowMgr.showTips("26699", true);
			return;
		}
		UIWindowMgr.showWaiting();
		// Asks for exactly one rank up. Contribution was checked against the current rank's
		// Need_Contribution.
		NetSender.Instance.RequestStaffUpgrade(res_.playerInfo.myRank+1);
	}
}
