/*
 * Fills one row of the daily model ranking with the one-based rank, names, company and total
 * score, and marks the top rows as selected.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class ModelDayRankItem : MonoBehaviour
{
	public UIText RankText;
	public Image RankIcon;
	public UIText GirlName;
	public UIText RoleName;
	public UIText Company;
	public UIText ScoreNum;
	public GameObject BeSelected;
	public SpriteDatabase RankData;

	public void Init(int rank, GS2C_Model_Daily_Ranking_Res.ModelInfo v)
	{

		RankIcon.gameObject.SetActive(false);
		RankText.gameObject.SetActive(true);
		RankText.text = string.Format(Localization.findLocText("16007"), (rank + 1).ToString());

		GirlName.text = v.girlName;
		RoleName.text = v.roleName;

		// Only an empty company name gets the placeholder, and a null one is assigned as it is.
		if (v.companyName != string.Empty)
		{
			Company.text = v.companyName;
		}
		else
		{
			Company.text = Localization.findLocText("26004");
		}

		ScoreNum.text = v.totalScore.ToString();

		// Ranks 0 to 9 (shown as 1 to 10) keep the BeSelected marker on.
		if (rank > 9)
		{
			BeSelected.SetActive(false);
		}
		else
		{
			BeSelected.SetActive(true);
		}
	}
}
