/*
 * Runs the company ranking window. It shows the ranked list ten entries per page with previous and
 * next buttons, the player's own rank row, and a detail panel for one checked company.
 * LoadCompanyRankInfo stores the list, computes the page count and renders page 1. The page
 * handlers move indexPage and rerender, and CheckPageBtn greys the buttons at either end.
 * ShowCheckCompanyInfo fills the detail panel from a separate response.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;
using System.Collections.Generic;

public class UI_CompanyRank : MonoBehaviour {

	public Transform WealthTrans;

	public Transform UIGridTrans;

	public CompanyRankItem MCompanyRankItem;

	public Button LeftPageBtn;

	public Button NextPageBtn;

	public GameObject MyRankInfoObj;

	public UIText MyRankText;

	public UIText MyCompanyName;

	public UIText MyCompanyExp;

	public GameObject MyNoRankObj;

	public GameObject CheckCompanyInfo;

	public UIText CheckCompanyName;

	public UIText CheckCompanyId;

	public UIText CheckCompanyLv;

	public UIText CheckCompanyExp;

	public UIText CheckCompanyChairmanName;

	public UIText CheckCompanyStaffNum;

	public UIText CheckCompanyMoneyNum;

	public UIText CheckCompanyRank;

	public UIText CheckCompanyNotice;

	public GameObject CheckCompanyNoNotice;

	private List<GS2C_Company_Rank_Res.rankInfo> rankInfo;

	private int indexPage = 1;

	private int maxPage = 1;

	/// <summary>
	/// Kept as a float so Count / showMaxNum divides as floats before rounding up.
	/// </summary>
	private float showMaxNum = 10;

	void Awake(){
		Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(WealthTrans);
	}

	public void LoadCompanyRankInfo(GS2C_Company_Rank_Res res){
		rankInfo = res.rankList;
		// Example: 23 entries give 2.3, rounded up to 3 pages; an empty list gives 0.
		maxPage = Mathf.CeilToInt(rankInfo.Count / showMaxNum);
		indexPage = 1;
		LoadCurrentPage();
		if(res.myRank != null){
			MyNoRankObj.SetActive(false);
			MyRankInfoObj.SetActive(true);
			MyRankText.text = string.Format(Localization.findLocText("16007"),res.myRank.rank);
			MyCompanyName.text = res.myRank.companyName;
			MyCompanyExp.text = res.myRank.companyExp.ToString();
		}else{
			MyNoRankObj.SetActive(true);
			MyRankInfoObj.SetActive(false);
		}
	}

	private void LoadCurrentPage(){
		// Existing rows are destroyed before each page is drawn.
		HelpUtil.DelListInfo(UIGridTrans);
		int startPos = getStartPos();
		// Example: page 3 of 23 entries gives startPos 20 and endPos 30, clamped to 23, so three
		// rows.
		int endPos = startPos + (int)showMaxNum;
		if(endPos > rankInfo.Count){
			endPos = rankInfo.Count;
		}
		GS2C_Company_Rank_Res.rankInfo info;
		CompanyRankItem item;
		for(int i = startPos;i < endPos;i++){
			info = rankInfo[i];
			item = GameObject.Instantiate(MCompanyRankItem) as CompanyRankItem;
            item.transform.SetParent(UIGridTrans,false);
			item.Init(info);
		}

		CheckPageBtn();
	}

	public void OnClickLeftBtn(){
		indexPage--;
		if(indexPage < 1){
			indexPage = 1;
		}
		LoadCurrentPage();
	}

	public void OnClickRightBtn(){
		indexPage++;
		// Never moves past the last page.
		if(indexPage >= maxPage){
			indexPage = maxPage;
		}
		LoadCurrentPage();
	}

	private void CheckPageBtn(){
		// A single page greys both buttons; otherwise both are enabled, then the one at the end
		// the current page sits on is greyed.
		if(maxPage == 1){
			UITools.SetButtonGreyYN(LeftPageBtn,true);
			UITools.SetButtonGreyYN(NextPageBtn,true);
		}else{
			UITools.SetButtonGreyYN(LeftPageBtn,false);
			UITools.SetButtonGreyYN(NextPageBtn,false);
			if(indexPage == maxPage){
				UITools.SetButtonGreyYN(NextPageBtn,true);
			}else if(indexPage == 1){
				UITools.SetButtonGreyYN(LeftPageBtn,true);
			}
		}
	}

	private int getStartPos(){
		int startPos = 0;
		// With more than one page, indexPage is pulled down to maxPage before the offset is
		// computed.
		if(indexPage >= maxPage){
			if(maxPage > 1){
				indexPage = maxPage;
			}
		}

		if(indexPage > 1){
			// Pages are 1-based, so page 2 starts at entry 10.
			startPos = (int)((indexPage - 1) * showMaxNum);
		}

		return startPos;
	}

	public void OnClickBackBtn(){
		UIWindowMgr.close(this);
	}

	public void ShowCheckCompanyInfo(GS2C_Check_Company_Info_Res res){
		Company_Info info = res.companyInfo;
		if(info != null){
			g_company_rank rankData = GameMgr.inst.g_company_rank_k[info.companyRank];
			// Staff capacity defaults to 20 unless department 26501 is present; in that case the
			// Max_Staff for that department's grade is used.
			int maxNum = 20;
			foreach(Department_Info depart in info.departmentInfo){
				if(depart.departmentId == 26501){
					maxNum = GameMgr.inst.g_company_department_k[26501][depart.departmentGrade].Max_Staff;
				}
			}
			CheckCompanyInfo.SetActive(true);
			CheckCompanyName.text = info.companyName;
			CheckCompanyId.text = info.companyId.ToString();
			CheckCompanyLv.text = info.companyRank.ToString();
			// The next rank's Need_Exp is shown as a target only when a row for rank + 1 exists;
			// otherwise only the experience is shown.
			if(GameMgr.inst.g_company_rank_k.ContainsKey(info.companyRank + 1)){
				g_company_rank rankDataNext = GameMgr.inst.g_company_rank_k[info.companyRank + 1];
				CheckCompanyExp.text = info.companyExp.ToString() + "/" + rankDataNext.Need_Exp;
			}else{
				CheckCompanyExp.text = info.companyExp.ToString();
			}

			CheckCompanyChairmanName.text = info.chairmanName;
			CheckCompanyStaffNum.text = info.staffNum + "/" + maxNum;
			CheckCompanyMoneyNum.text = info.capitalNum +  "/" + rankData.Max_Capital;
			CheckCompanyRank.text = info.ranking.ToString();
			// A null or empty notice shows the no-notice object and blanks the text.
			if(info.notice == null || string.IsNullOrEmpty(info.notice)){
				CheckCompanyNoNotice.SetActive(true);
				CheckCompanyNotice.text = string.Empty;
			}else{
				CheckCompanyNoNotice.SetActive(false);
				CheckCompanyNotice.text = info.notice;
			}
		}
	}

	public void OnClickCheckBackBtn(){
		CheckCompanyInfo.SetActive(false);
	}
}
