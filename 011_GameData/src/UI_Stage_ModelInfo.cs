/*
 * Runs one photo-shoot round. Entering a round counts the slow-motion and magnifier items, builds
 * the girl toggle list, fills in the theme texts, and loads a frozen camera animation and
 * background, with the task camera drawing into ModelRenderTexture. Choosing a girl parses the
 * pose group's time and score tables and spawns her character with its animations frozen at speed
 * zero. GameBegins tweens the panel and runs a 3-2-1 countdown, then SetGameStatus unfreezes
 * everything and, when the theme has a time limit, starts the timer. Each photo maps the
 * animator's place in the pose timeline to a score ratio by linear interpolation, records it and
 * sends the shot; OnClose releases the camera animation, the character and the additive scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class UI_Stage_ModelInfo : MonoBehaviour
{
    public RenderTexture ModelRenderTexture;
    #region NvLiDataInit
    private CharacterSetPositionFromHeight mCharacterCustomizeOne;
    private CharacterCustomizeOne2 gCharacterOne;
    private Animation mCameraAnimation;
    private string mCameraAnimationName;
    private Animation animationOne;
    private string mAnimationOneName;
    private Animation animationTwo;
    private string mAnimationTwoName;
    private Animator animatorOne;
    private Animator animatorTwo;
    #endregion

    #region MainPanel
    public GameObject ReadyInfo;
    public UIText ContactsText;
    public ToggleGroup GirlGroup;
    public GirlItem GirlItemPrefab;
    public Button ChangleClothBtn;
    public Button StartBtn;
    public UIText EnergyNum;
    public UIText ThemeName;
    public UIText ScoreNum;
    public UIText PhotoNum;
    public UIText ClothsTips;
    public Image AttrIcon;
    public UIText AttrNum;

    #endregion

    #region GamePanel
    public GameObject PhotoTextureObj;
    public RawImage PhotoTexture;
    public GameObject GameInfo;
    public GameObject ProgressObj;
    public UIText ProgressNum;
    public GameObject CountDownTime;
    public UIText CountDownTimeNum;
    public GameObject MagnifierEffect;
    public Image UpdateProgressBar;
    public UI_Stage_GamePanel_ScreenshotShow ScreenShot;
    public SpriteDatabase LevelIcon;
    public SpriteDatabase RewardIcon;
    public Button MagnifierBtn;
    public UIText MagnifierNum;
    public Button SlowBtn;
    public UIText SlowNum;
    public UIText Countdown;
    public GameObject LightGameObject;
    private string SceneBackgound = string.Empty;
    private List<Texture2D> pTexTure2DList = new List<Texture2D>();//用于储存要发给服务器的图片
    private List<float> pLevelSpriteList = new List<float>();//用于储存要发给服务器分数的图片
    private Texture2D pTexTure2D = null;
    public List<Texture2D> TexTure2DList { get { return pTexTure2DList; } }
    public List<float> LevelSpriteList { get { return pLevelSpriteList; } }
    #endregion
    private long mCurrentGirlWarshipId;
    private rennotia.C2GS_Model_Round_Challenge_Req mChallengeReq = new rennotia.C2GS_Model_Round_Challenge_Req();
    private g_model_round_theme mThemeInfo;
    private g_pos_score posInfo;
    /// <summary>
    /// Seconds left in the round, counted down once per tick by UpdateGameTime; a theme time below
    /// 1 means no limit, so the timer is hidden and never started.
    /// </summary>
    private int TimeGame;   
    /// <summary>
    /// Rows of [Animator state name, duration], built by AnalysisStr; durations are summed with
    /// milliseconds from the animator, so they are read as milliseconds.
    /// </summary>
    private List<string[]> PosTimeList = new List<string[]>();
    /// <summary>
    /// Rows of [timeline time in ms, score]; consecutive rows are the ends of the segments that the
    /// score is interpolated across.
    /// </summary>
    private List<string[]> PosScoreList = new List<string[]>();
    private bool isStart = false;//标记是否开始(计时动画)
    private int mNeedScore = 0;//分数
    #region 放大镜逻辑
    /// <summary>
    /// Speed applied to every animator and animation while playing; slow motion lowers it to 0.5.
    /// </summary>
    private float shootSpeed = 1.0f;
    private int nowProgress = 1;
    /// <summary>
    /// Interval in seconds between UpdateGameTime ticks; slow motion sets it to 2, so each
    /// displayed second lasts two real seconds.
    /// </summary>
    private float mCountDownSpeed = 1.0f;
    private const int FangDaJingId = 11500009;//放大镜道具Id
    private const int ManJingTouId = 11500010;//慢镜头道具Id
    private int mFangDaJingCount = 0;//放大镜道具数量
    private int mManJingTouCount = 0;//慢镜头道具数量
    #endregion
    /// <summary>
    /// When positive, only this girl may be preselected when the list is built.
    /// </summary>
    private long mChoiceGirlId = -1;

    public long ChoiceGirlId { get { return mChoiceGirlId; } set { mChoiceGirlId = value; } }

    public int NeedScore { get { return mNeedScore; } }

    public g_model_round_theme ThemeInfo { get { return mThemeInfo; } }

    public long CurrentGirlWarshipId { get { return mCurrentGirlWarshipId; } }

    /// <summary>
    /// Resets the item speeds, rebuilds the girl list and theme texts, and fills the challenge
    /// request; del is passed down to LoadBackground and runs once the background is ready.
    /// </summary>
    public void ModelRoundEnter(rennotia.GS2C_Model_Round_Enter_Res res, Action del)
    {

        shootSpeed = 1.0f;
        mCountDownSpeed = 1.0f;
        SetToolCount();
        GameInfo.SetActive(false);
        ReadyInfo.SetActive(true);
        mThemeInfo = GameMgr.inst.g_model_round_theme_k[res.themeId][res.levelId];
        int GirlCount = 0;
        bool isSet = true;
        // Clears the items from the previous round before new ones are added.
        HelpUtil.DelListInfo(GirlGroup.transform);
        Dictionary<long, GirlData> dic = Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
        // Every girl with GirlStatus set gets an item, locked or not, and all of them count toward
        // GirlCount.
        foreach (var data in dic.Values)
        {
            if (!data.BasicData.GirlStatus)
                continue;    
            GirlItem item = LoadGirlItem(data, mThemeInfo);
            GirlCount++;
            // Only the first girl that matches ChoiceGirlId (when set) and has intimacy level 2 or
            // higher is switched on; turning the toggle on fires its listener, which calls
            // OnClickGirlTog.
            if (isSet == true)
            {
                if (mChoiceGirlId > 0 && data.WarShipID != ChoiceGirlId)
                    continue;
                if (data.BasicData.IntimateLevel < 2)
                    continue;
                item.toggle.isOn = true;
                isSet = false;
            }     
        }
        ContactsText.text = Localization.findLocText("12001") + GirlCount;
        // GetAttributeType returns an empty key when the theme asks for no attribute.
        AttrIcon.sprite = RewardIcon.find(GetAttributeType());
        mNeedScore = res.needScore;
        ThemeName.text = mThemeInfo.Theme_Name;
        ScoreNum.text = res.needScore.ToString();
        PhotoNum.text = res.photoNum.ToString();
        ClothsTips.text = mThemeInfo.Theme_Description;
        g_model_round_level modelround_level = GameMgr.inst.g_model_round_level_k[res.levelId];
        EnergyNum.text = string.Format(Localization.findLocText("1061"), modelround_level.Need_Energy.ToString());
        ProgressNum.text = nowProgress + " / " + mThemeInfo.Progress_Count;
        mChallengeReq.themeId = res.themeId;
        mChallengeReq.levelId = res.levelId;
        mChallengeReq.roungType = res.roundType;
        TimeGame = mThemeInfo.Time;
        // With no time limit the timer stays hidden, and SetGameStatus will not start
        // UpdateGameTime either.
        if (TimeGame < 1)
            CountDownTime.SetActive(false);
        else
        {
            CountDownTime.SetActive(true);
            CountDownTimeNum.text = TimeGame.ToString() + Localization.findLocText("1004");
        }           
        InitGameInfo(mThemeInfo,del);
        UITween.begin(ReadyInfo, new UITweenGroupAlpha() { duration = 0.5f, from = 0, to = 1 });
    }
    /// <summary>
    /// Reads the bag and shows how many magnifier and slow-motion items the player holds. The count
    /// is assigned, not added, so if several slots hold the same item, the last one found wins.
    /// </summary>
    void SetToolCount()
    {
        mFangDaJingCount = 0;
        mManJingTouCount = 0;
        List<ItemSlotData> lsitdata = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (ItemSlotData data in lsitdata)
        {
            if (data.MItemData != null && data.MItemData.BasicData.Count > 0)
            {
                if(data.MItemData.BasicData.LogicID == FangDaJingId)
                {
                    mFangDaJingCount = data.MItemData.BasicData.Count;
                }
                if(data.MItemData.BasicData.LogicID == ManJingTouId)
                {
                    mManJingTouCount = data.MItemData.BasicData.Count;
                }
            }
        }
        MagnifierNum.text = "x" + mFangDaJingCount;
        SlowNum.text = "x" + mManJingTouCount;
        MagnifierNum.gameObject.SetActive(true);
        SlowNum.gameObject.SetActive(true);
    }
    /// <summary>
    /// Creates one toggle for a girl inside GirlGroup. A girl below intimacy level 2 gets a
    /// disabled toggle and a button that only shows tip 17027. The value listener reacts only when
    /// the toggle is switched on.
    /// </summary>
    GirlItem LoadGirlItem(GirlData girl, g_model_round_theme themeInfo)
    {
        GirlItem  item = GameObject.Instantiate(GirlItemPrefab) as GirlItem;
        item.transform.SetParent(GirlGroup.transform, false);
        item.InitialItem(girl.WarShipID);

        item.toggle.group = GirlGroup;
        if (girl.BasicData.IntimateLevel < 2 && girl.BasicData.GirlStatus)
        {
            item.toggle.interactable = false;
            item.NoContactBtn.gameObject.SetActive(true);
            item.NoContactTips.text = "90026";
            item.NoContactBtn.onClick.AddListener(() =>
            {
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(17027);
            });
        }
        item.toggle.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                OnClickGirlTog(girl, themeInfo);
            }
        });

        return item;
    }
    /// <summary>
    /// 女友选择回调
    /// </summary>
    /// <param name="data"></param>
    public void OnClickGirlTog(GirlData data, g_model_round_theme themeInfo)
    {
        g_pos_score posScore = GameMgr.inst.g_pos_score_k[themeInfo.Posture_Group];
        PosTimeList = AnalysisStr(posScore.Act_Len);
        PosScoreList = AnalysisStr(posScore.Pos_Score);
        posInfo = posScore;
        LoadCharacterOne(data, posScore);
        AttrNum.text = string.Format(Localization.findLocText("19203"), GetPlayerAttribute(data.PropertyData.Charm, data.PropertyData.Contact, data.PropertyData.Knowledge));
        mCurrentGirlWarshipId = data.WarShipID;
        mChallengeReq.rolegirlId = data.WarShipID;
    }
    /// <summary>
    /// Splits "a:b,c:d" first on commas and then on colons. For example "Idle:1500,Walk:2000"
    /// becomes [["Idle","1500"],["Walk","2000"]]. Pieces of two characters or fewer, such as the
    /// empty piece after a trailing comma, are dropped, and the number of parts in a row is not
    /// checked.
    /// </summary>
    List<string[]> AnalysisStr(string str)
    {
        List<string[]> sl = new List<string[]>();
        string[] new_item_slts = str.Split(',');
        for (int i = 0; i < new_item_slts.Length; i++)
        {
            if (new_item_slts[i].Length > 2)
            {
                string[] itemInfo = new_item_slts[i].Split(':');
                sl.Add(itemInfo);
            }
        }
        return sl;
    }
    /// <summary>
    /// The camera clip is loaded frozen, and the background loads in a coroutine. The task camera
    /// then renders into ModelRenderTexture, which PhotoTexture also shows.
    /// </summary>
    public void InitGameInfo(g_model_round_theme themeInfo,Action del)
    {
        LoadTaskCameraAnimation(themeInfo.CameraAnimition);
        StartCoroutine(LoadBackground(themeInfo.Scene_Background, themeInfo.Tex_Background,del));
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = ModelRenderTexture;//相机内容渲染到3D按钮
        PhotoTexture.texture = ModelRenderTexture;
    }
    /// <summary>
    /// A scene name takes precedence over a texture. A scene already loaded under the same name is
    /// reused, and a different one is unloaded first, without waiting for the unload. For a loaded
    /// scene, del runs after loading finishes; for a reused scene or a texture, it runs at once. If
    /// both names are empty, del is never called.
    /// </summary>
    IEnumerator LoadBackground(string scene, string tex,Action del)
    {
        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        if (scene != null && scene != string.Empty)
        {
            bool isLoad = true;
            if (SceneBackgound != string.Empty)
            {
                if (SceneBackgound != scene)
                {
                    UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(SceneBackgound);
                    SceneBackgound = string.Empty;
                }
                else
                    isLoad = false;
            }
            if (isLoad)
            {
                AsyncOperation asynOp = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(scene, LoadSceneMode.Additive);
                // Waits one frame at a time until the additive load completes.
                while (!asynOp.isDone)
                {
                    yield return null;
                }
                // Stored so that the next call or OnClose can unload this scene.
                SceneBackgound = scene;
                if(del != null)
                {
                    del();
                }               
            }
            else
            {
                if (del != null)
                {
                    del();
                }
            }
            Globals.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
            LightGameObject.SetActive(false);
        }
        else if (tex != null && tex != string.Empty)
        {
            LightGameObject.SetActive(true);
            Globals.Instance.MSceneManager.OpenTaskCanvasControl(tex);
            if (del != null)
            {
                del();
            }
        }            
    }

    //加载相机动画
    public void LoadTaskCameraAnimation(string animationName)
    {
        mCameraAnimationName = animationName;
        if (mCameraAnimation == null)
        {
            mCameraAnimation = Globals.Instance.MSceneManager.mTaskCameramControl.AddComponent<Animation>();
        }
        AnimationClip clip = Resources.Load("CameraAnimation/" + mCameraAnimationName, typeof(AnimationClip)) as AnimationClip;
        mCameraAnimation.AddClip(clip, mCameraAnimationName);
        mCameraAnimation.Play(mCameraAnimationName);
        mCameraAnimation[mCameraAnimationName].speed = 0;
    }

    //加载右边照片所需要的人物
    public void LoadCharacterOne(GirlData data, g_pos_score posinfo)
    {
        if (gCharacterOne == null)
        {
            mCharacterCustomizeOne = PoolManager.inst.getCharacterSetPosition();
            mCharacterCustomizeOne.SetPositionFromHeight(data.BasicData.LogicID);
            mCharacterCustomizeOne.name = ("gCharacterOne");
            gCharacterOne = mCharacterCustomizeOne.CharacterCustomize;
            
        }
        else
        {
            gCharacterOne.transform.parent.GetComponent<CharacterSetPositionFromHeight>().SetPositionFromHeight(data.BasicData.LogicID);
        }
        gCharacterOne.gameObject.SetActive(true);
        if ((posinfo.Pos1_Position != null) && (posinfo.Pos1_Position != string.Empty))
        {
            gCharacterOne.transform.localPosition = StrParser.ParseVec3(posinfo.Pos1_Position);
        }
        if ((posinfo.Pos1_Rotation != null) && (posinfo.Pos1_Rotation != string.Empty))
        {
            gCharacterOne.transform.localEulerAngles = StrParser.ParseVec3(posinfo.Pos1_Rotation);
        }
        gCharacterOne.generageCharacterFormGirlDataChoise(data, posinfo.Pos1_NvName, delegate ()
        {
            animatorOne = gCharacterOne.getCharacterAnimator();
            animatorOne.speed = 0;
            if (posinfo.Pos1_Animition != null && posinfo.Pos1_Animition != string.Empty && animationOne == null)
            {
                mAnimationOneName = posinfo.Pos1_Animition;
                animationOne = gCharacterOne.gameObject.GetComponent<Animation>();
                if (animationOne == null)
                {
                    animationOne = gCharacterOne.gameObject.AddComponent<Animation>();
                }
                UnityEngine.Object loadClip = Resources.Load("Character/Animation/" + mAnimationOneName, typeof(UnityEngine.Object));
                // Plays an instantiated copy of the loaded clip, not the resource asset itself.
                AnimationClip clip = GameObject.Instantiate(loadClip, Vector3.one, Quaternion.identity) as AnimationClip;
                animationOne.AddClip(clip, mAnimationOneName);
                animationOne.playAutomatically = false;
                animationOne.Play(mAnimationOneName);
                animationOne[mAnimationOneName].speed = 0;
            }
            else if (animationOne != null)
            {
                animationOne.Play(mAnimationOneName);
                animationOne[mAnimationOneName].speed = 0;
            }
        });

    }

    /// <summary>
    /// Needs a chosen girl, meaning rolegirlId above 0, and checks her intimacy level again before
    /// the challenge request is sent.
    /// </summary>
    public void OnClickStartBtn()
    {
        if (mChallengeReq.rolegirlId <= 0)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(90025);
            return;
        }
        GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlData(mChallengeReq.rolegirlId);
        if (girlData.BasicData.IntimateLevel < 2 && girlData.BasicData.GirlStatus)
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(17027);
            return;
        }
        NetSender.Instance.RequestModelRoundChallenge(mChallengeReq);
    }

    /// <summary>
    /// isStart stays false while the tweens run, so the item buttons do nothing. The ready panel
    /// fades out over 0.8s, the photo moves and grows from 0.8s, and the game info fades in from
    /// 1.8s, then the countdown starts. The photo's start values match the ones Reset restores.
    /// </summary>
    public void GameBegins()
    {
        isStart = false;
        UITween.begin(ReadyInfo, new UITweenGroupAlpha() { duration = 0.8f, from = 1, to = 0, cbFinished = delegate
        {
            ReadyInfo.SetActive(false);
        }
        });
        UITween.begin(PhotoTextureObj, new UITweenLocalPostion() { duration = 1.0f, delay = 0.8f, from = new Vector2(95, 192), to = new Vector2(0, 80)});
        UITween.begin(PhotoTextureObj, new UITweenSize() { duration = 1.0f, delay = 0.8f, from = new Vector2(410, 542), to = new Vector2(614, 815) });
        GameInfo.SetActive(true);
        UITween.begin(GameInfo, new UITweenGroupAlpha() { duration = 1.0f, delay = 1.8f, from = 0, to = 1 ,cbFinished = delegate {
            StartCoroutine(CountdownTime());
        } });       
    }
    /// <summary>
    /// Shows 3, 2 and 1 one second apart, then marks the round as started and unfreezes the
    /// animations.
    /// </summary>
    IEnumerator CountdownTime()
    {
        Countdown.gameObject.SetActive(true);
        Countdown.text = "3";
        yield return new WaitForSeconds(1.0f);
        Countdown.text = "2";
        yield return new WaitForSeconds(1.0f);
        Countdown.text = "1";
        yield return new WaitForSeconds(1.0f);
        Countdown.gameObject.SetActive(false);
        isStart = true;
        SetGameStatus(false);
    }
    /// <summary>
    /// 设置游戏状态动画
    /// </summary>
    /// <param name="isStop">是否静止状态</param>
    public void SetGameStatus(bool isStop = false)
    {
        float gameSpeed = shootSpeed;
        if (isStop)
        {
            gameSpeed = 0;
            CancelInvoke("UpdateGameTime");
        }
        else if (TimeGame > 0)
        {
            // Zero delay means the first tick fires right away, so resuming after a pause counts a
            // second at once.
            InvokeRepeating("UpdateGameTime", 0.0f, mCountDownSpeed);
        }


        if (animatorOne != null)
        {
            animatorOne.speed = gameSpeed;
        }
        if (animatorTwo != null)
        {
            animatorTwo.speed = gameSpeed;
        }
        if (mCameraAnimation != null)
        {
            mCameraAnimation[mCameraAnimationName].speed = gameSpeed;
        }
        if (animationOne != null)
        {
            animationOne[mAnimationOneName].speed = gameSpeed;
        }
        if (animationTwo != null)
        {
            animationTwo[mAnimationTwoName].speed = gameSpeed;
        }
    }
    /// <summary>
    /// Shows the value and then decrements it. With TimeGame at 3, the ticks show 3, 2 and 1. The
    /// next tick finds 0, freezes the round and sends a timeout shot with progress -1.
    /// </summary>
    void UpdateGameTime()
    {
        if (TimeGame > 0)
             CountDownTimeNum.text = (TimeGame--) + Localization.findLocText("1004");
        else
        {
            SetGameStatus(true);
            UIWindowMgr.showWaiting();
            NetSender.Instance.FaceliftShoot(-1, 0.0f);//超时拍照
        }
    }

    /// <summary>
    /// Pauses the round while the confirm dialog is open. On yes, it finds the first slot holding
    /// slow-motion items; if there is none, it shows error 55001 and resumes. Otherwise it sends
    /// the use request and applies the effect locally without waiting for a reply. On no, it
    /// resumes.
    /// </summary>
    public void OnSpeedBtnClick()
    {
        if (!isStart)
        {
            return;
        }
        
        SetGameStatus(true);
        UIWindowMgr.showMessageBoxYN(delegate (bool obj) {
            if (obj)
            {
                ItemSlotData itemdataDisplay = null;
                List<ItemSlotData> lsitdata = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
                foreach(ItemSlotData data in lsitdata)
                {
                    if (data.MItemData != null && data.MItemData.BasicData.Count > 0)
                    {
                        if (data.MItemData.BasicData.LogicID == ManJingTouId)
                        {
                            itemdataDisplay = data;
                            break;
                        }
                    }
                }                
                if (itemdataDisplay == null)
                {
                    UIWindowMgr.showErrorTips("55001", true);
                    SetGameStatus(false);
                    return;
                }
                NetSender.Instance.RequestUseItem(itemdataDisplay, -1, 0);
                OnSpeedBtnEvent();
            }
            else
            {
                SetGameStatus(false);
            }
        }, Localization.findLocText("17028"), string.Empty, string.Empty);

    }
    /// <summary>
    /// Halves the animation speed and doubles the tick interval. The button is hidden, so slow
    /// motion can be used once until Reset shows it again.
    /// </summary>
    public void OnSpeedBtnEvent()
    {
        if (!isStart)
        {
            return;
        }
        shootSpeed = 0.5f;
        mCountDownSpeed = 2f;
        SlowBtn.gameObject.SetActive(false);
        SetGameStatus(false);

    }
    /// <summary>
    /// Uses the same confirm, bag search and local-apply flow as OnSpeedBtnClick, here for the
    /// magnifier item.
    /// </summary>
    public void OnDashboardBtnClick()
    {
        if (!isStart)
        {
            return;
        }
        SetGameStatus(true);
        UIWindowMgr.showMessageBoxYN(delegate (bool obj)
        {
            if (obj)
            {
                ItemSlotData itemdataDisplay = null;
                List<ItemSlotData> lsitdata = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
                foreach (ItemSlotData data in lsitdata)
                {
                    if (data.MItemData != null && data.MItemData.BasicData.Count > 0)
                    {
                        if (data.MItemData.BasicData.LogicID == FangDaJingId)
                        {
                            itemdataDisplay = data;
                            break;
                        }
                    }
                }
                if (itemdataDisplay == null)
                {
                    UIWindowMgr.showErrorTips("55001", true);
                    SetGameStatus(false);
                    return;
                }
                NetSender.Instance.RequestUseItem(itemdataDisplay, -1, 0);
                OnDashboardEvent();
            }
            else
            {
                SetGameStatus(false);
            }
        }, Localization.findLocText("17029"), string.Empty, string.Empty);
    }
    /// <summary>
    /// Resumes the round and polls MagnifierFunction every 0.05s, 20 times a second, to turn the
    /// dial and fill the bar.
    /// </summary>
    public void OnDashboardEvent()
    {
        if (!isStart)
        {
            return;
        }
        MagnifierBtn.gameObject.SetActive(false);
        SetGameStatus(false);
        InvokeRepeating("MagnifierFunction", 0.0f, 0.05f);
        MagnifierEffect.SetActive(true);
        UpdateProgressBar.gameObject.SetActive(true);

    }

    /// <summary>
    /// Returns the photo to the start layout GameBegins uses, clears the captured photos and
    /// ratios, and resets progress to 1. It also stops the magnifier and shows both item buttons
    /// again. Speeds are not reset here; ModelRoundEnter does that.
    /// </summary>
    public void Reset()
    {
        MagnifierEffect.SetActive(false);
        UpdateProgressBar.gameObject.SetActive(false);
        PhotoTextureObj.transform.localPosition = new Vector2(95, 192);
        PhotoTextureObj.GetComponent<RectTransform>().sizeDelta = new Vector2(410, 542);
        pTexTure2D = null;
        pTexTure2DList.Clear();
        pLevelSpriteList.Clear();
        nowProgress = 1;
        isStart = false;
        CancelInvoke("MagnifierFunction");
        MagnifierEffect.gameObject.SetActive(false);
        MagnifierBtn.gameObject.SetActive(true);
        SlowBtn.gameObject.SetActive(true);
    }

    /// <summary>
    /// Finds the current state in PosTimeList and sums the durations of all earlier rows. It adds
    /// the elapsed part of the current state in ms, then interpolates within the matching score
    /// segment. Example: rows A:1000 and B:2000, state B, normalizedTime 0.25, length 2s gives
    /// 1000+500 = 1500. With score rows 1000:150 and 2000:200 and Score_Max 300, the ratio is
    /// (50+0.05*500)/200 = 0.375, which is a 135° dial and a 0.375 fill.
    /// </summary>
    void MagnifierFunction()
    {
        if (animatorOne == null)
        {
            return;
        }
        AnimatorStateInfo markTypeInfo = animatorOne.GetCurrentAnimatorStateInfo(0);
        float TimeTest = 0;
        for (int i = 0; i < PosTimeList.Count; i++)
        {
            string PosName = "Base Layer." + PosTimeList[i][0];
            // States are matched by the hash of "Base Layer." plus the name; if the current state
            // is not listed, nothing is updated.
            if (markTypeInfo.nameHash == Animator.StringToHash(PosName))
            {
                for (int j = 0; j < i; j++)
                {
                    TimeTest += StrParser.ParseFloat(PosTimeList[j][1], 0f);
                }
                TimeTest += markTypeInfo.normalizedTime * markTypeInfo.length * 1000;
                for (int j = 0; j < PosScoreList.Count - 1; j++)
                {
                    float postime1 = StrParser.ParseDecInt(PosScoreList[j][0], -1);
                    // Scores are offset by 100, so a score of 100 maps to ratio 0 and Score_Max
                    // maps to 1. A parse failure yields -1 before the offset.
                    float fenshu1 = StrParser.ParseDecInt(PosScoreList[j][1], -1)-100;
                    float postime2 = StrParser.ParseDecInt(PosScoreList[j + 1][0], -1);
                    float fenshu2 = StrParser.ParseDecInt(PosScoreList[j + 1][1], -1)-100;
                    if (TimeTest >= postime1 && TimeTest < postime2)
                    {
                        float radioV = (fenshu1 + (((fenshu2 - fenshu1) / (postime2 - postime1)) * (TimeTest - postime1))) /(posInfo.Score_Max - 100);            
                        MagnifierEffect.transform.localEulerAngles = new Vector3(0, 180, radioV* 360);
                        UpdateProgressBar.fillAmount = radioV;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Freezes the round and computes the ratio the same way MagnifierFunction does. It then shows
    /// the matching level sprite, records the ratio, adds a new texture sized to the render texture
    /// and sends the shot with the progress and timeline time. animatorOne must already exist,
    /// since it is used without a null check.
    /// </summary>
    public void OnClickPhotograph()
    {
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundPhotoGraph");
        SetGameStatus(true);
        AnimatorStateInfo markTypeInfo = animatorOne.GetCurrentAnimatorStateInfo(0);
        float TimeTest = 0;
        for (int i = 0; i < PosTimeList.Count; i++)
        {
            string PosName = "Base Layer."+ PosTimeList[i][0];
            if (markTypeInfo.nameHash == Animator.StringToHash(PosName))
            {
                for (int j = 0; j < i; j++)
                {
                    TimeTest += StrParser.ParseFloat(PosTimeList[j][1], 0f);
                }
                TimeTest += markTypeInfo.normalizedTime * markTypeInfo.length * 1000;
                for (int j = 0; j < PosScoreList.Count - 1; j++)
                {
                    float postime1 = StrParser.ParseDecInt(PosScoreList[j][0], -1);
                    float fenshu1 = StrParser.ParseDecInt(PosScoreList[j][1], -1) - 100;
                    float postime2 = StrParser.ParseDecInt(PosScoreList[j + 1][0], -1);
                    float fenshu2 = StrParser.ParseDecInt(PosScoreList[j + 1][1], -1) - 100;
                    if (TimeTest >= postime1 && TimeTest < postime2)
                    {
                        // If no segment contains TimeTest, no ratio is added but the texture still
                        // is, so the two lists can differ in length.
                        float ratio = (fenshu1 + (((fenshu2 - fenshu1) / (postime2 - postime1)) * (TimeTest - postime1))) / (posInfo.Score_Max - 100);
                        Sprite sprite = LevelIcon.find("Level" + PhotoRating(ratio));
                        ScreenShot.SetLevel(sprite);
                        pLevelSpriteList.Add(ratio);
                        break;
                    }
                }
            }
        }
        pTexTure2D = new Texture2D(ModelRenderTexture.width, ModelRenderTexture.height, TextureFormat.RGB24, false);
        ScreenShot.Show(pTexTure2D);
        pTexTure2DList.Add(pTexTure2D);    
        UIWindowMgr.showWaiting();
        NetSender.Instance.FaceliftShoot(nowProgress, TimeTest);
    }
    /// <summary>
    /// Maps [0.2, 0.5) to 4 and [0.5, 0.7) to 3. Values from 0.6 to 0.7 are caught by the earlier
    /// branch, so the next one covers [0.7, 1) as 2. Exactly 1 gives 1, and anything else,
    /// including below 0.2, negative or above 1, gives 5. Example: 0.375 gives "Level4".
    /// </summary>
    int PhotoRating(float Ratio)
    {
        if (Ratio >= 0.2 && Ratio < 0.5)
        {
            return 4;
        }
        if (Ratio >= 0.5 && Ratio < 0.7)
        {
            return 3;
        }
        if (Ratio >= 0.6 && Ratio < 1)
        {
            return 2;
        }
        if(Ratio == 1)
        {
            return 1;
        }
        return 5;
    }
    //更新显示进度
    public void ShootEvent(int nextProgress)
    {
        nowProgress = nextProgress;
        ProgressNum.text = nowProgress + " / " + mThemeInfo.Progress_Count;
    }
    /// <summary>
    /// Checks contacts, then charm, then knowledge, and the first positive requirement picks the
    /// stat; it returns 0 when none is set. This is the same order as GetAttributeType, so the icon
    /// and the number always refer to the same stat.
    /// </summary>
    int GetPlayerAttribute(int Charm, int Contact, int Knowledge)
    {
        int attr = 0;
        if (mThemeInfo.Need_Girl_Contacts > 0)
        {
            attr = Contact;
        }
        else if (mThemeInfo.Need_Girl_Charm > 0)
        {
            attr = Charm;
        }
        else if (mThemeInfo.Need_Girl_Knowledge > 0)
        {
            attr = Knowledge;
        }
        return attr;
    }
    string GetAttributeType()
    {
        string tsType = string.Empty;
        if(mThemeInfo.Need_Girl_Contacts > 0)
        {
            tsType = "IconFame2";
        }else if(mThemeInfo.Need_Girl_Charm >0)
        {
            tsType = "IconCharm2";
        }else if(mThemeInfo.Need_Girl_Knowledge >0)
        {
            tsType = "IconKnowledge2";
        }
        return tsType;
    }
    /// <summary>
    /// Destroys the camera animation and puts the camera rig back at the origin with field of view
    /// 15. It returns the character to the pool and unloads the additive scene. It also detaches
    /// the render texture, hides the light and stops magnifier polling. With the fields cleared,
    /// the next round creates the components again.
    /// </summary>
    public void OnClose()
    {
        if (mCameraAnimation != null)
        {
            Destroy(mCameraAnimation);
            mCameraAnimation = null;
            mCameraAnimationName = string.Empty;

            Globals.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
            Globals.Instance.MSceneManager.mTaskCameramControl.transform.localEulerAngles = Vector3.zero;
            Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = 15;
        }
        if (gCharacterOne != null)
        {
            if (animationOne != null)
            {
                Destroy(animationOne);
                animationOne = null;
            }
            if(mCharacterCustomizeOne != null)
            {
                PoolManager.inst.DestoryCharacterSetPosition(mCharacterCustomizeOne);
            }
            gCharacterOne = null;
            animatorOne = null;
        }

        if(SceneBackgound != string.Empty)
        {
            UnityEngine.SceneManagement.SceneManager.UnloadSceneAsync(SceneBackgound);
            SceneBackgound = string.Empty;
        }
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        LightGameObject.SetActive(false);    
        CancelInvoke("MagnifierFunction");//取消放大镜效果
    }

}
