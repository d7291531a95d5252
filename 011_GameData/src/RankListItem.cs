/*
 * Fills one ranking row from a server rank entry. LoadItem sets the layout, names, score text and
 * rank display by dateType and viewType. Ranks 1 to 3 show a sprite from RankNum and other ranks
 * show formatted text.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class RankListItem : MonoBehaviour
{
    public UnityEngine.UI.Button Btn;

    public UIText TextGirlName;
    public UIText TextBoyName;
    public UIText CompanyName;
    public UIText TextVotes;
    
    public Image ImageRank;
    public UIText TextRank;
    
    public GameObject PlayerInfo;

    public SpriteDatabase RankNum;

    public void LoadItem(GS2C_Beauty_Second_Rank_Res.rank info, int dateType, int viewType)
    {
        // Hiding the girl name goes with moving PlayerInfo to the origin. Other types move it down
        // 25 units to make room for the name line.
        if (dateType == 3) //赛区好感度榜
        {
            TextGirlName.gameObject.SetActive(false);
            PlayerInfo.transform.localPosition = Vector3.zero;
        }
        else
        {
            TextGirlName.gameObject.SetActive(true);
            PlayerInfo.transform.localPosition = new Vector3(0, -25, 0);
        }

        TextGirlName.text = info.girlName;
        TextBoyName.text = info.roleName;

        //赛区后决赛8强, 赛区史诗榜
        if (info.companyName != null && info.companyName != string.Empty)
        {
            CompanyName.text = info.companyName;
        }
        else
        {
            // Reached when companyName is null or empty. A localized default text is shown
            // instead.
            CompanyName.text = Localization.findLocText("26004");
        }

        // When dateType is 4, the score plus its unit suffix is shown only when viewType is 0; any
        // other viewType shows a fixed text. Type 3 adds a prefix before the score. Any other type
        // shows score and suffix, so roleScore 120 gives "120" followed by the suffix.
        if (dateType == 4)  //世界史诗榜
        {
            if (viewType == 0) //总和榜
            {
                TextVotes.text = info.roleScore.ToString() + Localization.findLocText("19037");
            }
            else
            {
                TextVotes.text = Localization.findLocText("19127");
            }
        }
        else if (dateType == 3) //赛区8强玩家评价
        {
            TextVotes.text = Localization.findLocText("19182") + info.roleScore.ToString() + Localization.findLocText("19037");
        }
        else
        {
            TextVotes.text = info.roleScore.ToString() + Localization.findLocText("19037");
        }

        // Ranks 1, 2 and 3 use sprites Rank1 to Rank3 and hide the text. Any other value,
        // including 0, hides the image and formats the rank into a localized string.
        if (info.roleRank == 1)
        {
            ImageRank.gameObject.SetActive(true);
            TextRank.gameObject.SetActive(false);
            ImageRank.sprite = RankNum.find("Rank1");
        }
        else if (info.roleRank == 2)
        {
            ImageRank.gameObject.SetActive(true);
            TextRank.gameObject.SetActive(false);
            ImageRank.sprite = RankNum.find("Rank2");
        }
        else if (info.roleRank == 3)
        {
            ImageRank.gameObject.SetActive(true);
            TextRank.gameObject.SetActive(false);
            ImageRank.sprite = RankNum.find("Rank3");
        }
        else
        {
            ImageRank.gameObject.SetActive(false);
            TextRank.gameObject.SetActive(true);
            TextRank.text = string.Format(Localization.findLocText("16007"), info.roleRank.ToString());
        }
    }

 
}
