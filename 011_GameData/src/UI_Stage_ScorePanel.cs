/*
 * Runs the stage result sequence. Init resets stars and slider, fills in base and needed score,
 * sets the attribute and style badges, builds one tilted card per captured photo, then starts
 * ShowBaseEvaluate. That coroutine slides the evaluation rows in, fades them out, raises the score
 * block and opens the photo grid. When the grid tween finishes, it starts AddScore repeating every
 * 0.05 s. AddScore raises the shown score by mAddRate, lights stars by score-to-need ratio, then
 * cancels itself and fades in the Next button.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using rennotia;

public class UI_Stage_ScorePanel : MonoBehaviour
{
    public UI_Stage MStage;
    public Slider ScoreSlider;
    public List<GameObject> GradeStar = new List<GameObject>();  //所有的五角了
    public GameObject EvaObj;//评价部分
    public GameObject Attribute;
    public GameObject Style;
    public GameObject Partner;
    public GameObject ScoreObj;//分数部分
    public UIText ScoreNumber;   //分数   总分
    public UIText NeedScore;
    public GameObject PhotoScrollRect;//单张照片相册部分
    public GridLayoutGroup group;
    public GameObject DetailScoreItem;   //分数相册
    public GameObject NextBtn;
    /// <summary>
    /// Badge indices 0..4 from CalculateBase and CalculateClothStyle map here in reverse: 0 gives
    /// "Level5" and 4 gives "Level1".
    /// </summary>
    private string[] HangyeDengji = new[] { "Level5","Level4","Level3","Level2","Level1" };  //对应美丽评分的5个前面等级用于判断星星奖励
    private g_model_round_theme mThemeInfo;
    /// <summary>
    /// mAddRate is the step added per AddScore tick; mCurrentScoreNum is the value currently shown
    /// while counting up toward mTotalScore.
    /// </summary>
    private int mAddRate = 1, mNeedScoreNum, mTotalScore, mCurrentScoreNum;
    public SpriteDatabase Data;

    public void Init(int needScore, int scoreNumber)
    {
        gameObject.SetActive(true);
        // Must run first so stars from a previous result are hidden and scaled to zero, and
        // counting restarts from 0.
        Reset();
        mThemeInfo = MStage.ModelInfo.ThemeInfo;
        mNeedScoreNum = needScore;    //设定需要分数
        mTotalScore = scoreNumber;   //总分加上基础评价
        // About 5% of the total per tick. For example, total 600 steps by 30, so it counts up in
        // 20 ticks. A total of 10 gives 0.5, which is not above 1, so it steps by 1.
        mAddRate = mTotalScore * 0.05f > 1 ? (int)(mTotalScore*0.05f) : 1;   //分数显示的变化速度
        // The top of the bar is three times the need, the ratio where the fifth star lights.
        ScoreSlider.maxValue = mNeedScoreNum*3;   //最大3倍
        // Example: need 40 with a step of 30 caps the step at 20, so at least two ticks are needed
        // to reach the need.
        if (mAddRate>needScore/2)     // 不让曲线太慢
        {
            mAddRate = needScore / 2;
        }
        // Starting spot of the score block; the rise tween in ShowBaseEvaluate moves it from this
        // same y = -410.
        ScoreNumber.transform.parent.transform.localPosition = new Vector3(0, -410, 0);
        ScoreNumber.text = Localization.findLocText("19195")+MStage.RoundEnterRes.roleBaseScore;    //基础评价分数
        NeedScore.text = Localization.findLocText("19016")+" "+needScore;                                   //需要分数
        ScoreObj.SetActive(false);   //分数部分不显示
        EvaObj.SetActive(false);   //评价部分不显示
        // Off-screen start positions matching the "from" values of the slide-in tweens.
        Attribute.transform.localPosition = new Vector3(-700, 100, 0);
        Style.transform.localPosition = new Vector3(-700, -50, 0);
        NextBtn.SetActive(false);
        PhotoScrollRect.SetActive(false);
        // Base attribute badge comes from CalculateBase; dress style badge from
        // CalculateClothStyle, both through HangyeDengji.
        Attribute.transform.Find("AttrLevel").GetComponent<Image>().sprite = Data.find(HangyeDengji[CalculateBase()]);            //基础评价决定星级  
        Style.transform.Find("StyleLevel").GetComponent<Image>().sprite = Data.find(HangyeDengji[CalculateClothStyle()]);                              //风格   服装决定
        Partner.transform.localScale = Vector3.zero;

        // Clears photo cards from an earlier Init before one card per texture is added.
        HelpUtil.DelListInfo(group.transform);  //照片删除已存在

        for (int i = 0; i < MStage.ModelInfo.TexTure2DList.Count; i++)
        {
            GameObject cell = Instantiate(DetailScoreItem);
            cell.transform.SetParent(group.transform, false);
            UIText baseText = cell.transform.Find("BaseText").transform.Find("BaseNum").GetComponent<UIText>();
            Text scoreText = cell.transform.Find("ScoreText").GetComponent<Text>();
            scoreText.text = Localization.findLocText("19017") + "+ " + MStage.getPhotoScore(i);   //照片加的分数
            Image levelImage = cell.transform.Find("LevelImage").GetComponent<Image>();   //照片等级
            // LevelSpriteList may be shorter than the texture list; photos without a ratio show
            // the "Level5" icon and "x 0".
            if (MStage.ModelInfo.LevelSpriteList.Count > i)
            {
                levelImage.sprite = MStage.ModelInfo.LevelIcon.find("Level" + PhotoRating(MStage.ModelInfo.LevelSpriteList[i]));    //照片对应等级
                baseText.text = " x " + MStage.ModelInfo.LevelSpriteList[i].ToString();//评级详情
            }
            else
            {
                levelImage.sprite = MStage.ModelInfo.LevelIcon.find("Level5");
                baseText.text = "x 0";
            }
            GameObject photoBg = cell.transform.Find("PhotoBg").gameObject;
            // Even-indexed photos tilt +7 degrees and odd ones -7, so neighbours lean opposite
            // ways.
            if (i % 2 == 0)
            {
                photoBg.transform.localEulerAngles = new Vector3(0, 0, 7);
            }
            else
            {
                photoBg.transform.localEulerAngles = new Vector3(0, 0, -7);
            }
            RawImage rt = photoBg.transform.Find("MaskBg").transform.Find("PhotoRawImage").GetComponent<RawImage>();
            rt.texture = MStage.ModelInfo.TexTure2DList[i];   //返回后截图赋给
        }
        StartCoroutine(ShowBaseEvaluate());
    }

    /// <summary>
    /// One counting tick, called by InvokeRepeating. Example: need 200, total 600, step 30. At 300
    /// the ratio is 1.5 and the second star lights. The last tick reaches 600, ratio 3, and lights
    /// the fifth.
    /// </summary>
    void AddScore()
    {
        mCurrentScoreNum += mAddRate;
        // Clamps the final step so the shown value never passes the total, then stops the repeat
        // by method name.
        if (mCurrentScoreNum >= mTotalScore)
        {
            mCurrentScoreNum = mTotalScore;
            AddScoreEffect(mCurrentScoreNum * 1f / mNeedScoreNum);
            CancelInvoke("AddScore");
            NextBtn.SetActive(true);
            UITween.begin(NextBtn, new UITweenGroupAlpha()
            {
                duration = 1f,
                from = 0.3f,
                to = 1f
            });
        }
        else
        {
            float mult = mCurrentScoreNum * 1f / mNeedScoreNum;
            AddScoreEffect(mult);
        }
        ScoreSlider.value = mCurrentScoreNum;
    }

    /// <summary>
    /// Maps the ratio in half-step bands to GradeStar indices 0..4, with no star below 1. It needs
    /// at least five entries in GradeStar. A star that is already active is skipped so its scale
    /// tween does not restart.
    /// </summary>
    void AddScoreEffect(float x)
    {
        int level = -1;
        if (x >= 1 && x < 1.5)
        {
            level = 0;
        }
        else if (x >= 1.5 && x < 2)
        {
            level = 1;
        }
        else if (x >= 2 && x < 2.5)
        {
            level = 2;
        }
        else if (x >= 2.5 && x < 3)
        {
            level = 3;
        }
        else if (x >= 3)
        {
            level = 4;
        }
        if (level >= 0 && !GradeStar[level].activeInHierarchy)
        {
            GradeStar[level].SetActive(true);
            // Grows the star from the zero scale set in Reset to full size over 0.4 s.
            GradeStar[level].transform.DOScale(Vector3.one, 0.4f);
        }
    }

    void Reset()
    {
        mCurrentScoreNum = 0;
        ScoreSlider.value = 0;
        ScoreSlider.minValue = 0;
        EvaObj.GetComponent<CanvasGroup>().alpha = 1;
        foreach (GameObject item in GradeStar)
        {
            item.SetActive(false);
            item.transform.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// Same bands as AddScoreEffect, but as a star count: ratio 2.2 gives 3, and anything under 1
    /// gives 0.
    /// </summary>
    int GetStarNum(int needScore, int scoreNumber)  //奖励星数
    {
        float x = scoreNumber / (needScore * 1f);
        if (x >= 1 && x < 1.5)
        {
            return 1;
        }
        else if (x >= 1.5 && x < 2)
        {
            return 2;
        }
        else if (x >= 2 && x < 2.5)
        {
            return 3;
        }
        else if (x >= 2.5 && x < 3)
        {
            return 4;
        }
        else if (x >= 3)
        {
            return 5;
        }
        return 0;
    }

    /// <summary>
    /// Timeline: after a 1 s wait, Attribute slides in and Style follows 0.3 s later. The score
    /// block fades in from 0.9 s. After 2 more seconds the evaluation fades to 0.3 and is hidden,
    /// and the score block rises to y = 300. Then the photo grid padding and spacing open up.
    /// </summary>
    IEnumerator ShowBaseEvaluate()
    {
        EvaObj.SetActive(true);
        yield return new WaitForSeconds(1f);
        UITween.begin(Attribute, new UITweenLocalPostion()
        {
            duration = 0.6f,
            from = new Vector3(-700, 100, 0),
            to = new Vector3(-65, 100, 0)
        });
        UITween.begin(Style, new UITweenLocalPostion()
        {
            duration = 0.6f,
            delay = 0.3f,
            from = new Vector3(-700, -50, 0),
            to = new Vector3(-65, -50, 0)
        });
        ScoreObj.SetActive(true);
        UITween.begin(ScoreObj, new UITweenGroupAlpha()
        {
            duration = 0.6f,
            delay = 0.9f,
            from = 0,
            to = 1
        });
        yield return new WaitForSeconds(2f);
        UITween.begin(EvaObj, new UITweenGroupAlpha()
        {
            duration = 1f,
            from = 1,
            to = 0.3f,
            cbFinished = () => { EvaObj.SetActive(false); }
        });
        UITween.begin(ScoreObj, new UITweenLocalPostion()
        {
            duration = 0.6f,
            delay = 1f,
            from = new Vector3(0, -410, 0),
            to = new Vector3(0, 300, 0),
            cbFinished = () =>
            {
                PhotoScrollRect.SetActive(true);
                UITween.begin(group.gameObject, new UITweenGridPadding()
                {
                    duration = 0.6f,
                    from = new Vector4(40, 0, 700, 0),
                    to = new Vector4(40, 0, 50, 0)
                });
                // Score counting starts only when this spacing tween completes, with no first
                // delay and a 0.05 s period.
                UITween.begin(group.gameObject, new UITweenGridSpacing()
                {
                    duration = 0.6f,
                    delay = 0.4f,
                    from = new Vector2(0, 700),
                    to = new Vector2(0, 80),
                    cbFinished = () => { InvokeRepeating("AddScore", 0, 0.05f); }
                });
            }
        });
    }

    /// <summary>
    /// Compares the girl's stat against the theme's requirement in 20% bands. Example: need 100,
    /// stat 150 is at least 1.4 times and gives 2, shown as "Level3". A stat at or below the need,
    /// or a missing girl, gives 0.
    /// </summary>
    int CalculateBase()   //计算基础评价，测试需求-如果网络数据未返回照下面条件算
    {
        GirlData girl = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(MStage.ModelInfo.CurrentGirlWarshipId);
        if (girl == null)
            return 0;
        // GetPlayerAttribute and GetAttributeType test the requirements in the same order
        // (contacts, charm, knowledge), so the stat and the requirement always refer to the same
        // attribute.
        int PlayerAttribute = GetPlayerAttribute(girl.PropertyData.Charm, girl.PropertyData.Contact, girl.PropertyData.Knowledge);	//玩家基础属性
        int AttributeType = GetAttributeType();	//需求玩家基础属性
        // With no requirement set, AttributeType is 0, so every band bound is 0 and any positive
        // stat falls through to the last branch and returns 4.
        if (PlayerAttribute > AttributeType && PlayerAttribute < AttributeType * 1.2f)
        {
            return 0;
        }
        else if (PlayerAttribute >= AttributeType * 1.2f && PlayerAttribute < AttributeType * 1.4f)
        {
            return 1;
        }
        else if (PlayerAttribute >= AttributeType * 1.4f && PlayerAttribute < AttributeType * 1.6f)
        {
            return 2;
        }
        else if (PlayerAttribute >= AttributeType * 1.6f && PlayerAttribute < AttributeType * 1.8f)
        {
            return 3;
        }
        else if (PlayerAttribute >= AttributeType * 1.8f)
        {
            return 4;
        }
        return 0;
    }

    /// <summary>
    /// Ratio of the role's dress score to the theme maximum in 0.2 steps. Example: 0.5 gives 2, and
    /// 0.8 or more gives 4. A maximum of 0 yields infinity or NaN, and both fail every test and
    /// return 4.
    /// </summary>
    int CalculateClothStyle()
    {
        float ClothStyleEva = MStage.RoundEnterRes.roleDresScore * 1f / mThemeInfo.Max_Dress_Style_Score;
        Debug.Log("element.Max_Dress_Style_Score = " + mThemeInfo.Max_Dress_Style_Score + "---ClothStyle =  " + ClothStyleEva);
        if (ClothStyleEva < 0.2) { return 0; }
        if (ClothStyleEva < 0.4) { return 1; }
        if (ClothStyleEva < 0.6) { return 2; }
        if (ClothStyleEva < 0.8) { return 3; }
        return 4;
    }


    /// <summary>
    /// FriendConcat is fixed at 1, so the product equals FriendStyle (1..5) and only the first two
    /// bands can match. Example: ratio 0.1 gives style 5, product 5, result 3; ratio 0.9 gives
    /// style 1 and result 4.
    /// </summary>
    int CalculateFriend()// 领取奖励后调用服务端数据 否则引导服务端未返回时用前台做的
    {
        int FriendConcat = 1;
        int AttributeType = GetAttributeType();
        int FriendStyle = 1;
        float FriendStyleEva = MStage.RoundEnterRes.partnerDresScore * 1f / mThemeInfo.Max_Dress_Style_Score;
        if (FriendStyleEva < 0.2)
        {
            FriendStyle = 5;
        }
        else if (FriendStyleEva >= 0.2 && FriendStyleEva < 0.4)
        {
            FriendStyle = 4;
        }
        else if (FriendStyleEva >= 0.4 && FriendStyleEva < 0.6)
        {
            FriendStyle = 3;
        }
        else if (FriendStyleEva >= 0.6 && FriendStyleEva < 0.8)
        {
            FriendStyle = 2;
        }
        else
        {
            FriendStyle = 1;
        }
        Debug.Log("FriendStyleEva = " + FriendStyleEva + "--  FriendStyle = " + FriendStyle);
        int FriendPro = FriendConcat * FriendStyle;
        if (FriendPro >= 1 && FriendPro <= 3)
        {
            return 4;
        }
        else if (FriendPro >= 4 && FriendPro <= 5)
        {
            return 3;
        }
        else if (FriendPro >= 6 && FriendPro <= 9)
        {
            return 2;
        }
        else if (FriendPro >= 10 && FriendPro <= 12)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Returns the first positive requirement in the order contacts, charm, knowledge, or 0 when
    /// none is set.
    /// </summary>
    int GetAttributeType()   //确定是什么属性
    {
        int AttributeType = 0;
        if (mThemeInfo.Need_Girl_Contacts > 0)
        {
            AttributeType = mThemeInfo.Need_Girl_Contacts;
        }
        else if (mThemeInfo.Need_Girl_Charm > 0)
        {
            AttributeType = mThemeInfo.Need_Girl_Charm;
        }
        else if (mThemeInfo.Need_Girl_Knowledge > 0)
        {
            AttributeType = mThemeInfo.Need_Girl_Knowledge;
        }
        return AttributeType;
    }

    int GetPlayerAttribute(int Charm, int Contact, int Knowledge)   //玩家属性需求值
    {
        int PlayerAttribute = 0;
        if (mThemeInfo.Need_Girl_Contacts > 0)
        {
            PlayerAttribute = Contact;
        }
        else if (mThemeInfo.Need_Girl_Charm > 0)
        {
            PlayerAttribute = Charm;
        }
        else if (mThemeInfo.Need_Girl_Knowledge > 0)
        {
            PlayerAttribute = Knowledge;
        }
        return PlayerAttribute;
    }

    /// <summary>
    /// Grades one photo's ratio. Example: 0.3 gives 4, 0.65 matches the 0.5–0.7 band first and
    /// gives 3, 0.8 gives 2, exactly 1 gives 1. Below 0.2 or above 1 gives 5.
    /// </summary>
    int PhotoRating(float Ratio)   //单张图评级
    {

        if (Ratio >= 0.2 && Ratio < 0.5)
        {
            return 4;
        }
        else if (Ratio >= 0.5 && Ratio < 0.7)
        {
            return 3;
        }
        else if (Ratio >= 0.6 && Ratio < 1)
        {
            return 2;
        }
        else if (Ratio == 1)
        {
            return 1;
        }
        return 5;
    }
}
