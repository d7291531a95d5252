/*
 * Drives one row in the study course list. init reads the subject's row from
 * GameMgr.inst.g_subject_k and turns its attribute and battle gains into reward texts and icons.
 * It then fills cost, experience, progress, level and name through setters that each write
 * straight into a bound UI element, and wires the toggle and study button back to the owning
 * UI_Study. Selecting the row makes it study.currentStudyItem and refreshes the panel's progress.
 * Pressing study checks the player's RoleEssence against the subject's Energy_Need before
 * requesting the friend list.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using static GameEnumManager;
using rennotia;

public class StudyItem : MonoBehaviour {
    #region component
    public Toggle toggle;
    public Button ButtonStudy;

    public Image ImageIcon;
    public Image ImageLevel;

    public Image ImageAward01;
    public Image ImageAward02;
    public Image ImageAward03;

    public UIText TextAward01;
    public UIText TextAward02;
    public UIText TextAward03;
    public UIText desc;
    public UIText TextProgress;

    public UIText TextName;
    public UIText TextCost;
    public UIText TextsubjectNun;

    public int subjectNun;
    public int score;
    public int totalScore;
    public Slider slider;

    public SpriteDatabase subjectSpriteDataBase;
    public SpriteDatabase levelSpriteDataBase;
    public SpriteDatabase rewardSpriteDatabase;

    /// <summary>
    /// Set in init to the last battle attribute with a positive gain, checked in the order MaxHp,
    /// MaxMp, Attack, Defense, Speed, Crit. buteValue holds that gain's amount.
    /// </summary>
    public GameEnumManager.BattleAttribute bute;
    public int abuteValue;
    /// <summary>
    /// Overwritten by each positive study gain in init, so it ends as the last one in the order
    /// Art, Sports, Technology, Language, Math, Literature. For example, ArtGet 5 and MathGet 3
    /// leave 3.
    /// </summary>
    public int award;

    private int _buteValue;

    public int buteValue
    {
        get
        {
            return _buteValue;
        }
        set
        {
            this._buteValue = value;
        }
    }

    /// <summary>
    /// Expects the fraction score divided by total. init passes, for example, 30 of 120 as 0.25.
    /// </summary>
    public void SetSlider(float f)
    {
        this.slider.value = f;
    }
    #endregion

    #region field
    private string _name;
    private int _subjectID;
    private string _iconName;

    private string _award01;
    private string _award02;
    private string _award03;

    private string _progress;

    private string _cost;
    private string _subjectNun;

    private int _Level;

    /// <summary>
    /// Hides the inherited Object.name, so setting it changes TextName only and not the
    /// GameObject's name. Adding string.Empty turns a null value into an empty label.
    /// </summary>
    public string name
    {
        get
        {
            return _name;
        }
        set
        {
            _name = value;
            this.TextName.text = _name + string.Empty;
        }
    }

    public int subjectID
    {
        get
        {
            return _subjectID;
        }
        set
        {
            _subjectID = value;
        }
    }

    /// <summary>
    /// Write-only. The key is kept in _iconName, but there is no getter to read it back.
    /// </summary>
    public string iconName
    {
        set
        {
            _iconName = value;
            this.ImageIcon.sprite = subjectSpriteDataBase.find(_iconName);
        }
    }

    public string award01
    {
        get
        {
            return this._award01;
        }
        set
        {
            this._award01 = value;
            this.TextAward01.text = value;
        }
    }

    public string award03
    {
        get
        {
            return this._award03;
        }
        set
        {
            this._award03 = value;
            this.TextAward03.text = _award03;
        }
    }

    public string award02
    {
        get
        {
            return this._award02;
        }
        set
        {
            this._award02 = value;

            this.TextAward02.text = _award02 + string.Empty;
        }
    }

    public string progress
    {
        get
        {
            return this._progress;
        }
        set
        {
            this._progress = value;
            this.TextProgress.text = value;
        }
    }

    public string cost
    {
        get
        {
            return this._cost;
        }
        set
        {
            this._cost = value;
            this.TextCost.text = _cost + string.Empty;
        }
    }

    public string subjectNunstr
    {
        get
        {
            return _subjectNun;
        }
        set
        {
            _subjectNun = value;
            this.TextsubjectNun.text = _subjectNun;
        }
    }

    /// <summary>
    /// The key is looked up in rewardSpriteDatabase. init passes keys such as "IconLand", built
    /// from "Icon" plus the element enum name.
    /// </summary>
    public string imageAward01
    {
        set
        {
            this.ImageAward01.sprite = this.rewardSpriteDatabase.find(value);
        }
    }

    /// <summary>
    /// Ignores the assigned value and always shows the sprite keyed "IconExp", which is why init
    /// passes string.Empty.
    /// </summary>
    public string imageAward02
    {
        set
        {
            ImageAward02.sprite = this.rewardSpriteDatabase.find("IconExp");
        }
    }

    public string imageAward03
    {
        set
        {
            ImageAward03.sprite = this.rewardSpriteDatabase.find(value);
        }
    }

    /// <summary>
    /// The level becomes part of the sprite key. For example, level 3 looks up "Level3" in
    /// levelSpriteDataBase.
    /// </summary>
    public int imageLevel
    {
        get
        {
            return _Level;
        }
        set
        {
            _Level = value;
            this.ImageLevel.sprite = this.levelSpriteDataBase.find("Level"+_Level);
        }
    }
    #endregion

    #region function

    /// <summary>
    /// Fills the row from the server record plus the subject table, then registers its click
    /// handlers. study must already expose toggleGroupStudyList and buttonBackFromFriendList, since
    /// the handlers and group setup use them.
    /// </summary>
    public void init(UI_Study study, GS2C_Subject_Get_Res.Subject detailData)
    {
        // If the id is not in the table, the icon and reward part is skipped, and init returns
        // after this block before the lookups that index g_subject_k by the same id.
        if (GameMgr.inst.g_subject_k.ContainsKey(detailData.subjectId))
        {
            this.iconName = GameMgr.inst.g_subject_k[detailData.subjectId].Subject_Icon;
            // These lists run in parallel. Each positive study gain adds one icon key and one
            // colored "+n" text at the same index, in the fixed order checked below.
            List<string> imageAwardList = new List<string>();
            List<string> awardList = new List<string>();
            if (GameMgr.inst.g_subject_k[detailData.subjectId].ArtGet > 0)
            {
                award = GameMgr.inst.g_subject_k[detailData.subjectId].ArtGet;
                imageAwardList.Add("Icon"+PlayerAtrtrEnum.Land.ToString());
                // The color template receives the signed amount. For example, ArtGet 5 passes
                // "+5".
                string artAward = string.Format(GUIFontColor.LandColor, "+"+GameMgr.inst.g_subject_k[detailData.subjectId].ArtGet);
                awardList.Add(artAward);
            }
            if(GameMgr.inst.g_subject_k[detailData.subjectId].SportsGet > 0)
            {
                award = GameMgr.inst.g_subject_k[detailData.subjectId].SportsGet;
                imageAwardList.Add("Icon"+PlayerAtrtrEnum.Water.ToString());
                string sportsAward = string.Format(GUIFontColor.WaterColor, "+" + GameMgr.inst.g_subject_k[detailData.subjectId].SportsGet);
                awardList.Add(sportsAward);
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].TechnologyGet > 0)
            {
                award = GameMgr.inst.g_subject_k[detailData.subjectId].TechnologyGet;
                imageAwardList.Add("Icon"+PlayerAtrtrEnum.Fire.ToString());
                string technologyAward = string.Format(GUIFontColor.FireColor, "+" + GameMgr.inst.g_subject_k[detailData.subjectId].TechnologyGet);
                awardList.Add(technologyAward);
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].LanguageGet > 0)
            {
                award = GameMgr.inst.g_subject_k[detailData.subjectId].LanguageGet;
                imageAwardList.Add("Icon"+PlayerAtrtrEnum.Wind.ToString());
                string languageAward = string.Format(GUIFontColor.WindColor, "+" + GameMgr.inst.g_subject_k[detailData.subjectId].LanguageGet);
                awardList.Add(languageAward);
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].MathGet > 0)
            {
                award = GameMgr.inst.g_subject_k[detailData.subjectId].MathGet;
                imageAwardList.Add("Icon"+PlayerAtrtrEnum.Dark.ToString());
                string mathAward = string.Format(GUIFontColor.DarkColor, "+" + GameMgr.inst.g_subject_k[detailData.subjectId].MathGet);
                awardList.Add(mathAward);
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].LiteratureGet > 0)
            {
                award = GameMgr.inst.g_subject_k[detailData.subjectId].LiteratureGet;
                imageAwardList.Add("Icon"+PlayerAtrtrEnum.Light.ToString());
                string literatureAward = string.Format(GUIFontColor.LightColor, "+" + GameMgr.inst.g_subject_k[detailData.subjectId].LiteratureGet);
                awardList.Add(literatureAward);
            }

            // Maps each battle gain's colored, localized label to its colored " +n" amount.
            // Dictionary.Add throws if two labels come out as the same text.
            Dictionary<string, string> dictionary = new Dictionary<string, string>();

            if (GameMgr.inst.g_subject_k[detailData.subjectId].HpGet > 0)
            {
                bute = GameEnumManager.BattleAttribute.MaxHp;
                buteValue = GameMgr.inst.g_subject_k[detailData.subjectId].HpGet;
                // Besides being stored on this row, each battle gain is reported to the panel
                // along with the subject id.
                study.seteWaiRewardText(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10009")) + string.Format(GUIFontColor.SelfGreen, " +" + GameMgr.inst.g_subject_k[detailData.subjectId].HpGet), detailData.subjectId);
                dictionary.Add(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10009")), string.Format(GUIFontColor.SelfGreen," +" + GameMgr.inst.g_subject_k[detailData.subjectId].HpGet));
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].MpGet > 0)
            {
                bute = GameEnumManager.BattleAttribute.MaxMp;
                buteValue = GameMgr.inst.g_subject_k[detailData.subjectId].MpGet;
                study.seteWaiRewardText(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10010")) + string.Format(GUIFontColor.SelfGreen, " +" + GameMgr.inst.g_subject_k[detailData.subjectId].MpGet), detailData.subjectId);
                dictionary.Add(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10010")), string.Format(GUIFontColor.SelfGreen," +" + GameMgr.inst.g_subject_k[detailData.subjectId].MpGet));
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].AttackGet > 0)
            {
                bute = GameEnumManager.BattleAttribute.Attack;
                buteValue = GameMgr.inst.g_subject_k[detailData.subjectId].AttackGet;
                study.seteWaiRewardText(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10011")) + string.Format(GUIFontColor.SelfGreen, " +" + GameMgr.inst.g_subject_k[detailData.subjectId].AttackGet), detailData.subjectId);
                dictionary.Add(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10011")), string.Format(GUIFontColor.SelfGreen," +" + GameMgr.inst.g_subject_k[detailData.subjectId].AttackGet));
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].DefenceGet > 0)
            {
                bute = GameEnumManager.BattleAttribute.Defense;
                buteValue = GameMgr.inst.g_subject_k[detailData.subjectId].DefenceGet;
                study.seteWaiRewardText(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10012")) + string.Format(GUIFontColor.SelfGreen, " +" + GameMgr.inst.g_subject_k[detailData.subjectId].DefenceGet), detailData.subjectId);
                dictionary.Add(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10012")), string.Format(GUIFontColor.SelfGreen," +" + GameMgr.inst.g_subject_k[detailData.subjectId].DefenceGet));
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].SpeedGet > 0)
            {
                bute = GameEnumManager.BattleAttribute.Speed;
                buteValue = GameMgr.inst.g_subject_k[detailData.subjectId].SpeedGet;
                study.seteWaiRewardText(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10013")) + string.Format(GUIFontColor.SelfGreen, " +" + GameMgr.inst.g_subject_k[detailData.subjectId].SpeedGet), detailData.subjectId);
                dictionary.Add(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10013")), string.Format(GUIFontColor.SelfGreen," +" + GameMgr.inst.g_subject_k[detailData.subjectId].SpeedGet));
            }
            if (GameMgr.inst.g_subject_k[detailData.subjectId].CritGet > 0)
            {
                bute = GameEnumManager.BattleAttribute.Crit;
                buteValue = GameMgr.inst.g_subject_k[detailData.subjectId].CritGet;
                study.seteWaiRewardText(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10016")) + string.Format(GUIFontColor.SelfGreen, " +" + GameMgr.inst.g_subject_k[detailData.subjectId].CritGet), detailData.subjectId);
                dictionary.Add(string.Format(GUIFontColor.SelfGreen, Localization.findLocText("10016")), string.Format(GUIFontColor.SelfGreen," +" + GameMgr.inst.g_subject_k[detailData.subjectId].CritGet));
            }

            // Assumes at least one study gain was positive; with empty lists these indexes throw
            // ArgumentOutOfRangeException. A second study gain goes to the third slot, and any
            // gains after the second are not shown.
            this.imageAward01 = imageAwardList[0];
            this.award01 = awardList[0];
            if (awardList.Count > 1)
            {
                // The third slot is activated whenever a second study gain exists. Whether its
                // icon stays enabled is decided again by the battle-gain block below.
                this.ImageAward03.gameObject.SetActive(true);
                if (imageAwardList.Count > 1)
                {
                    this.ImageAward03.enabled = true;
                    this.imageAward03 = imageAwardList[1];
                }
                this.award03 = awardList[1];
            }

            // Battle gains take over the third slot: its icon is hidden and desc shows the label.
            // Each pass overwrites desc and award03, so with several battle gains only the last
            // one enumerated stays visible, replacing any second study gain set above.
            if (dictionary.Count > 0)
            {
                this.ImageAward03.gameObject.SetActive(true);
                foreach (string key in dictionary.Keys)
                {
                    this.ImageAward03.enabled = false;
                    desc.gameObject.SetActive(true);
                    desc.text = key;
                    this.award03 = dictionary[key];
                }
            }

        }

        if (!GameMgr.inst.g_subject_k.ContainsKey(detailData.subjectId))
        {
            return;
        }

        //赠送经验
        this.imageAward02 = string.Empty;
        // For example, Reward_Exp 20 passes "+20" into the ExpColor template.
        string award02 = string.Format(GUIFontColor.ExpColor, "+" + GameMgr.inst.g_subject_k[detailData.subjectId].Reward_Exp);
        this.award02 = award02;
        //消耗精气
        string cost = string.Format(GUIFontColor.JingQicolor, "-" + GameMgr.inst.g_subject_k[detailData.subjectId].Energy_Need);
        // Cost is shown as a negative amount. For example, Energy_Need 10 passes "-10" into the
        // JingQicolor template.
        this.cost = cost;
        //课程序号文字显示
        this.subjectNunstr = detailData.subjectNum.ToString();
        //熟练度文字显示
        this.progress = detailData.score + "/" + GameMgr.inst.g_subject_k[detailData.subjectId].Total_Score.ToString();
        //熟练度slider显示
        this.SetSlider((float)detailData.score / (float)GameMgr.inst.g_subject_k[detailData.subjectId].Total_Score);
        // Copied alongside the progress text and slider. For example, score 30 with Total_Score
        // 120 shows "30/120" and sets the slider to 0.25.
        this.score = detailData.score;
        this.totalScore = GameMgr.inst.g_subject_k[detailData.subjectId].Total_Score;
        //课程名称文字显示
        this.name = GameMgr.inst.g_subject_k[detailData.subjectId].Subject_Name.ToString();
        // The study button later indexes the table by this Subject_ID rather than by
        // detailData.subjectId, so the table row's Subject_ID must equal its own key.
        this.subjectID = GameMgr.inst.g_subject_k[detailData.subjectId].Subject_ID;
        //group设置
        this.toggle.group = study.toggleGroupStudyList;
        this.imageLevel = GameMgr.inst.g_subject_k[detailData.subjectId].Subject_Level;
        // Every init call adds another listener, and none are removed here. Only turning this
        // toggle on selects the row; turning it off does nothing.
        this.toggle.onValueChanged.AddListener(
            (bool arg0) =>
            {
                if (arg0)
                {
                    study.currentStudyItem = this;
                    study.SetProgress();
                }
            });

        this.ButtonStudy.onClick.AddListener(
            () =>
            {
                // Pressing study also selects the row if it is not already current, so SetProgress
                // reflects this subject before the friend list opens.
                if (study.currentStudyItem != this)
                {
                    study.currentStudyItem = this;
                    study.SetProgress();
                }

                // The back button is shown before the energy check, so it appears even when the
                // request is refused.
                study.buttonBackFromFriendList.gameObject.SetActive(true);
                // Too little RoleEssence shows tip "68003" and returns before any request is sent.
                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.RoleEssence < GameMgr.inst.g_subject_k[subjectID].Energy_Need)
                {
                    //精气不足
                    UIWindowMgr.showErrorTips("68003", true);
                    return;
                }

                //获取好友列表请求
                NetSender.Instance.C2GSRequestGetFriendList(subjectID);
            });
    }

    #endregion
}
