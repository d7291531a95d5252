/*
 * Builds the stage reward panel. It picks a rating badge from the ratio of achieved to needed
 * score, clears the reward group, and then clones one row per reward entry. Each row gets an icon
 * and text style chosen by reward type.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;

public class UI_Stage_RewardPanel : MonoBehaviour
{
    public Image Level;    //weel奖励等级
    public SpriteDatabase LevelData;
    public GameObject Reward;  //weel 奖励item
    public Transform Group;
    public Sprite Money;//奖励Icon：1、钱，2、钻石，50、经验，57、蜜桃
    public Sprite Diamonds;
    public Sprite Exp;
    public Sprite PeachHerat;

    public UITextStyle Moneystr;//字体颜色
    public UITextStyle Diamondsstr;
    public UITextStyle Expstr;
    public UITextStyle PeachHeratstr;

    public void Init(int needScore,int scoreNumber,List<GS2C_Task_Take_Picture_Res.RewardInfo> lst)
    {
        string star=GetStarNum(needScore,scoreNumber);    //获取奖励星数名
        Level.sprite = LevelData.find(star);

        // Removes rows from a previous Init so repeated calls do not stack duplicates.
        HelpUtil.DelListInfo(Group);
        for (int i = 0; i < lst.Count; i++)
        {
            GameObject TempCell = Instantiate(Reward) as GameObject;
            TempCell.transform.SetParent(Group, false);//用于设置父类，第二值则代表是否保留相对位置
            TempCell.gameObject.SetActive(true);
            Image icon = TempCell.transform.Find("Icon").GetComponent<Image>();
            UIText NumberText = TempCell.transform.Find("Number").GetComponent<UIText>();
            // Reward types other than 1, 2, 50 and 57 keep the template's icon and style; only the
            // number below is filled in.
            if (lst[i].rewardType == 1)
            {
                icon.sprite = Money;
                NumberText.style = Moneystr;
            }
            else if (lst[i].rewardType == 2)
            {
                icon.sprite = Diamonds;
                NumberText.style = Diamondsstr;
            }
            else if (lst[i].rewardType == 50)
            {
                icon.sprite = Exp;
                NumberText.style = Expstr;
            }
            else if (lst[i].rewardType == 57)
            {
                icon.sprite = PeachHerat;
                NumberText.style = PeachHeratstr;
            }
            NumberText.text = lst[i].rewardNum.ToString();
        }
    }
    private string GetStarNum(int needScore,int scoreNumber)  //奖励星数
    {
        // Example: need 100, score 230 gives 2.3 and "Level3"; a ratio under 1 reaches the final
        // return "Level1". With need 0 the float division yields infinity, which maps to "Level5",
        // or NaN when the score is also 0, which ends at "Level1".
        float x = scoreNumber / (needScore * 1f);
        if (x >= 1 && x < 1.5)
        {
            return "Level1";
        }
        else if (x >= 1.5 && x < 2)
        {
            return "Level2";
        }
        else if (x >= 2 && x < 2.5)
        {
            return "Level3";
        }
        else if (x >= 2.5 && x < 3)
        {
            return "Level4";
        }
        else if (x >= 3)
        {
            return "Level5";
        }
        return "Level1";
    }
}
