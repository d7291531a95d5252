/*
 * Shows the rewards of an opened chest, either as one item or as a grid of TenLuckItem entries
 * that scale in one after another. Its buttons close the view and start another draw through
 * LuckPanel.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;
using DG.Tweening;

public class UI_LuckyBox_GetLuck : MonoBehaviour {

    public UI_ItemPerfab OneLuckItem;
    public GameObject LuckTen;
    public GameObject LuckOne;
    public List<UI_ItemPerfab> TenLuckItem = new List<UI_ItemPerfab>();
    public UI_LuckPanel LuckPanel;
    public UIText LuckOneNeedNum;
    public UIText LuckTenNeedNum;

    public void Init(GS2C_Chest_Open_Res res)
    {
        gameObject.SetActive(true);

        // Exactly one reward selects the single layout; any other count, zero included, uses the
        // grid.
        if (res.chestReward.Count == 1)
        {
            LuckOneNeedNum.text = LuckPanel.number1.text;
            OneLuckItem.Init(res.chestReward[0].rewardItem, res.chestReward[0].rewardCount);
            LuckOne.SetActive(true);
            LuckTen.SetActive(false);
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
            // When fromType is 2, a new chest list request for that type is sent after a single
            // draw. The reply refreshes the panel and its free-draw timer.
            if (res.fromType == 2)
            {
                UIWindowMgr.showWaiting();
                NetSender.Instance.RequestGetChestList(res.fromType);
            }
        }
        else
        {
            LuckTenNeedNum.text = LuckPanel.number10.text;
            LuckOne.SetActive(false);
            LuckTen.SetActive(true);
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
            // TenLuckItem needs at least as many entries as there are rewards. Each item starts
            // 0.3 s after the one before it, so the fourth item (i = 3) begins at 0.9 s.
            for (int i = 0; i < res.chestReward.Count; i++)
            {
                TenLuckItem[i].Init(res.chestReward[i].rewardItem, res.chestReward[i].rewardCount);
                UITween.begin(TenLuckItem[i].gameObject, new UITweenScale()
                                    {
                                        duration = 0.5f,
                                        delay = 0.3f * i,
                                        method = UITween.Method.BounceIn,
                                        from = Vector3.zero,
                                        to = Vector3.one
                                    });
            }
        }

    }

    public void OnBarkBtn()
    {
        gameObject.SetActive(false);

        for (int i = 0; i < TenLuckItem.Count; i++)
        {
            // Scales are reset to zero so the next grid starts hidden until its tweens run.
            TenLuckItem[i].transform.localScale = Vector3.zero;
        }
    }

    public void OnBtnClick(int type)
    {
        // Type 1 repeats the single draw; any other value repeats the ten draw.
        OnBarkBtn();
        if (type != 1)
        {
            LuckPanel.OnBtn10Click();
        }
        else
        {
            LuckPanel.OnBtn1Click();
        }
    }
}
