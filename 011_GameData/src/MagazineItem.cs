/*
 * Fills one row of the weekly magazine ranking from a server entry and, when a Magazine_Info is
 * supplied, lets the player open that magazine in a UI_Magazine window. Init must run before
 * OnClickSeeBtn, because it stores both the list object to hide and the info to show. The back
 * button of the opened window closes it and shows the list again.
 */
using UnityEngine;
using rennotia;
using System;
using UnityEngine.UI;

public class MagazineItem : MonoBehaviour
{
	private GameObject UIMagazine;
	public UIText RankText;
	public Image RankIcon;
	public UIText GirlName;
	public UIText RoleName;
	public UIText DayText;
	public UIText Company;
	public UIText ScoreNum;
	public UIText CompanyExp;
	public Button SeeBtn;
	public SpriteDatabase RankData;

	private Magazine_Info magazineInfo;

	public void Init(GS2C_Week_Magazine_Ranking_Res.WeekMagazineInfo v, Magazine_Info info, GameObject magazineObj)
	{
		UIMagazine = magazineObj;
		// The server rank is zero-based, so entry 0 is shown as rank 1.
		int currentRank = v.rank + 1;

		// Ranks 0 to 2 (shown as 1 to 3) use the sprites Rank1 to Rank3, and other ranks show the
		// number through a localized format string.
		if (v.rank < 3)
		{
			RankText.gameObject.SetActive(false);
			RankIcon.gameObject.SetActive(true);
			RankIcon.sprite = RankData.find("Rank" + currentRank);
		}
		else
		{
			RankIcon.gameObject.SetActive(false);
			RankText.gameObject.SetActive(true);
			RankText.text = string.Format(Localization.findLocText("16007"), currentRank.ToString());
		}

		GirlName.text = v.girlName;
		RoleName.text = Localization.findLocText("19219") + "  " + v.roleName;

		DateTime createTime;
		HelpUtil.JsTime2CSharpDateTime(v.createTime, out createTime);
		// Days are counted inclusively from the creation date. An entry created yesterday gives
		// |−1| + 1 = 2, and one created today gives 1.
		DayText.text = string.Format(Localization.findLocText("19204"), Mathf.Abs((createTime.Date - System.DateTime.Now.Date).Days)+1);

		if (v.companyName != null && v.companyName != string.Empty)
		{
			Company.text = v.companyName;
			CompanyExp.text = v.companyReward.ToString();
		}
		else
		{
			Company.text = Localization.findLocText("26004");
			CompanyExp.text = Localization.findLocText("19126");
		}

		ScoreNum.text = v.circulation.ToString();

		magazineInfo = info;

		// The view button appears only when there is info to open.
		if (info == null)
		{
			SeeBtn.gameObject.SetActive(false);
		}
		else
		{
			SeeBtn.gameObject.SetActive(true);
		}
	}

	public void OnClickSeeBtn()
	{
		if (magazineInfo != null)
		{
			UIMagazine.SetActive(false);
			UIWindowMgr.open<UI_Magazine>(obj =>
			{
				obj.ShowMagazineInfo(magazineInfo);

				obj.BackBtn.onClick.AddListener(() =>
				{
					obj.OnClose();
					UIMagazine.SetActive(true);
				});
			});
		}
	}
}
