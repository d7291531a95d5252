/*
 * Runs the beginner tutorial: guide steps are loaded from GameMgr config tables into lookup
 * dictionaries, and each guide's current step is kept in mNewTeachDataDic. NewRefreshAllTeach
 * walks every configured guide, and each guide whose step lies between 1 and TeachFinishedValue is
 * drawn one frame later by type: a highlighted button or toggle, a talk box, a highlight region,
 * or hiding. Clicks on a highlighted target advance the step through NewWriteSaveData, which also
 * reports to the server; finishing a guide unlocks function buttons and can open the next guide.
 * Special entries, grouped by trigger kind, move guides when tasks are accepted or completed or
 * maps are finished. LoadmBeginnersGuideInfoDic must run before any refresh, and CheckTeachStatus
 * copies IsOpenTeach_ into mIsOpenTeach, which gates the event handlers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

public class TeachManager : MonoBehaviour
{
    /// <summary>
    /// Switch read by NewGetTeachStep and NewCheckExceptionKey; when false, every step lookup
    /// returns -1.
    /// </summary>
    public bool IsOpenTeach_ = false;
    /// <summary>
    /// Gate for the event handlers and refresh; it is set only from IsOpenTeach_ in
    /// CheckTeachStatus and cleared when teaching is shut down.
    /// </summary>
    private bool mIsOpenTeach = false;

    /// <summary>
    /// Sentinel step value marking a guide as finished; NewWriteSaveData refuses to change a key
    /// once it holds this value.
    /// </summary>
    public static int TeachFinishedValue = 1000000;
    public UIBeginnersGuide mUIBeginnersGuide;

    /// <summary>
    /// Joined after the current game server id to name a per-server marker file under
    /// persistentDataPath.
    /// </summary>
    private static readonly string FIRST_ENTER_GAME_TEACHING_DONE_FILE = "EnterGameTeachingDone.txt";
    private static readonly string TaskCompleteDataFilename = "TaskCompleteDataFilename.set";
    private bool m_firstEnterGameTeachingDone = false;

    //the packet is buffered because the teaching windows may not be opened at the time
    //the packet is reveived
    [HideInInspector]
    public Packet m_bufferEnterGamePacket = null;

    [HideInInspector]
    public Packet m_bufferCreatePlayerPacket = null;

    [HideInInspector]
    public Packet m_bufferRoleLevelUpPacket = null;

    private int mCopyKillMounsterCount;

    /// <summary>
    /// Values match the step type in config and select the builder in CreateBeginnersGuide; a type
    /// outside this set draws nothing.
    /// </summary>
    enum GuideType
    {
        Hide = 0,
        Arrow = 1,
        Talk = 2,
        Mode = 3,
        ToggleArrow = 4,
        SpecialArrow = 5,
    }

    /// <summary>
    /// Values are the trigger kinds used as keys of mSpecialBeginnersGuideInfoDic;
    /// CheckSpecialGuide also compares a guide ID against MapStart.
    /// </summary>
    enum SpecialGuideEnum
    {
        AcceptTask = 1,
        CompleteTask = 2,
        MapStart = 3,
        MapFinished= 4,
    }

    #region Data

    /// <summary>
    /// Guide key to current step: 0 means registered but not yet opened, 1 and up is the step
    /// shown, TeachFinishedValue means done; a missing key reads as -1.
    /// </summary>
    private Dictionary<int, int> mNewTeachDataDic = new Dictionary<int, int>();
    /// <summary>
    /// Guide ID to step number to step data; the row stored under step TeachFinishedValue holds the
    /// buttons to unlock and the next guide.
    /// </summary>
    private Dictionary<int, Dictionary<int, BeginnersGuideInfo>> mBeginnersGuideInfoDic = new Dictionary<int, Dictionary<int, BeginnersGuideInfo>>();
    /// <summary>
    /// Per guide, the step numbers flagged SaveGuide; NewCheckExceptionKey finishes a guide once
    /// its step reaches any of them.
    /// </summary>
    private Dictionary<int, List<int>> mSaveGuideList = new Dictionary<int, List<int>>();
    /// <summary>
    /// Function names already unlocked, so each one is passed to the dormitory UI at most once.
    /// </summary>
    private List<string> TeachOpenFunctionList = new List<string>();
    /// <summary>
    /// Steps currently shown and waiting for a click; click handlers match the clicked object's
    /// name against BtnName here.
    /// </summary>
    private List<BeginnersGuideInfo> mCurrentGuideLst = new List<BeginnersGuideInfo>();
    private Dictionary<int, List<SpecialBeginnersGuideInfo>> mSpecialBeginnersGuideInfoDic = new Dictionary<int, List<SpecialBeginnersGuideInfo>>();
    #endregion

    public bool IsOpenTeach
    {
        get { return IsOpenTeach_; }
        set { IsOpenTeach_ = value; }
    }

    void Start()
    {
        // The talk box background is the only click target for Talk steps; its object name must
        // equal the step's BtnName for OnClickTalkBtn to advance.
        EventTriggerListener.Get(mUIBeginnersGuide.mGuideTalkBootMode.BgImage.gameObject).onClick = OnClickTalkBtn;
    }

    /// <summary>
    /// True when teaching is off; otherwise guide key 3 must hold TeachFinishedValue, so a missing
    /// key (-1) or any unfinished step gives false.
    /// </summary>
    public bool isSuccessFristGuide
    {
        get
        {
            if (!mIsOpenTeach)
            {
                return true;
            }

            int mTmpStep = NewGetTeachStep(3); // 查询本地Key
            if (mTmpStep < TeachFinishedValue)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// Call after IsOpenTeach_ is set; with teaching on it opens guide key 3 and draws whatever
    /// steps are active.
    /// </summary>
    public void CheckTeachStatus()
    {
        if (IsOpenTeach_)
        {
            mIsOpenTeach = true;
            // NewOpenTeach writes only when the stored step is exactly 0, so key 3 must already be
            // present with value 0 for this to start it.
            NewOpenTeach(3, 1); // 设置关联项Key
            NewRefreshAllTeach();
        }
        else
        {
            mIsOpenTeach = false;
            mUIBeginnersGuide.HideUIBeginnersGuide();
        }
    }

    public void RefreshAllTeach()
    {
        NewRefreshAllTeach();
    }

    /// <summary>
    /// Only a funcName of "OnClick" is forwarded; other messages and any message while teaching is
    /// off are ignored.
    /// </summary>
    public void ReceiveMessage(GameObject go, String funcName)
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        if (funcName == "OnClick")
        {
            NewButtonTapEvent(go);
        }
    }

    /// <summary>
    /// Bound by the arrow builders; it unbinds itself first, so the target button stops advancing
    /// the guide once it has been used.
    /// </summary>
    public void OnClickBtn(GameObject obj)
    {
        Debug.Log(" OnClickBtn =" + obj.name);
        EventTriggerListener.Get(obj).onClick -= OnClickBtn;

        mUIBeginnersGuide.ShowNullBootMode();

        // Only the first step whose BtnName matches advances; the break is required because the
        // list is cleared inside the loop and continuing the enumeration would throw.
        foreach (BeginnersGuideInfo _info in mCurrentGuideLst)
        {
            if (_info.BtnName.Equals(obj.name))
            {
                mCurrentGuideLst.Clear();
                if (_info.EndGuide)
                {
                    // A final step jumps straight to TeachFinishedValue and always reports to the
                    // server, which also unlocks buttons and opens the next guide.
                    NewWriteSaveData(_info.GuideID, TeachFinishedValue, true);
                }
                else
                {
                    // Otherwise the guide moves to step+1, reporting to the server only when
                    // SaveNextGuide is set; for example step 2 becomes 3.
                    NewWriteSaveData(_info.GuideID, _info.GuideStep + 1, _info.SaveNextGuide);
                }

                NewRefreshAllTeach();
                break;
            }
        }
    }

    /// <summary>
    /// Same advance logic as OnClickBtn, but the handler stays bound because Start attaches it once
    /// to the shared talk background.
    /// </summary>
    public void OnClickTalkBtn(GameObject obj)
    {
        Debug.Log(" OnClickTalkBtn = " + obj.name);
        mUIBeginnersGuide.ShowNullBootMode();

        foreach (BeginnersGuideInfo _info in mCurrentGuideLst)
        {
            if (_info.BtnName.Equals(obj.name))
            {
                mCurrentGuideLst.Clear();
                if (_info.EndGuide)
                {
                    NewWriteSaveData(_info.GuideID, TeachFinishedValue, true);
                }
                else
                {
                    NewWriteSaveData(_info.GuideID, _info.GuideStep + 1, _info.SaveNextGuide);
                }

                NewRefreshAllTeach();
                break;
            }
        }
    }

    void Update()
    {
        if (!mIsOpenTeach)
        {
            return;
        }
    }

    #region new

    /// <summary>
    /// Opening a window can make a guided target exist or become active, so every active guide is
    /// redrawn.
    /// </summary>
    public void NewOpenWindowEvent(string _guiName)
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        Debug.Log("NewOpenWindowEvent" + _guiName);
        NewRefreshAllTeach();
    }

    public void NewTeachEnterPort()
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        NewRefreshAllTeach();
    }

    #region X03
    public void NewErrorCodeEvent(int errorCode)
    {
    }
    private void NewTeachX03()
    {
    }
    #endregion X03

    #region X10-level up unlock bottom bar
    public bool NewLevelUpEvent(int _level)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        return false;
    }
    #endregion

    #region X24-ActivityPackage : the big teach chain
    //when a task is accepted, this function checks whether the new accepted task triggers a specialteach step

    public bool NewTaskAcceptedEvent(int _taskId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        Debug.Log("NewTaskAcceptedEvent_taskID: " + _taskId);

        if (mSpecialBeginnersGuideInfoDic.ContainsKey((int)SpecialGuideEnum.AcceptTask))
        {
            foreach (SpecialBeginnersGuideInfo v in mSpecialBeginnersGuideInfoDic[(int)SpecialGuideEnum.AcceptTask])
                if (v.TaskId == _taskId)
                {
                    SetGuideInfo(v);
                    break;
                }
        }

        return true;
    }

    /// <summary>
    /// Unlike NewTaskFinishedEvent it runs even when teaching is off and applies only entries with
    /// IsSave set.
    /// </summary>
    public void CheckCompletedTask(int _taskId)
    {
        if (mSpecialBeginnersGuideInfoDic.ContainsKey((int)SpecialGuideEnum.CompleteTask))
        {
            foreach (SpecialBeginnersGuideInfo v in mSpecialBeginnersGuideInfoDic[(int)SpecialGuideEnum.CompleteTask])
                if (v.TaskId == _taskId && v.IsSave)
                {
                    SetGuideInfo(v);
                    break;
                }
        }
    }

    //此函数用于检查刚刚完成的任务是否触发了xml配置的specialteaching

    public bool NewTaskFinishedEvent(int _taskId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        if (mSpecialBeginnersGuideInfoDic.ContainsKey((int)SpecialGuideEnum.CompleteTask))
        {
            foreach (SpecialBeginnersGuideInfo v in mSpecialBeginnersGuideInfoDic[(int)SpecialGuideEnum.CompleteTask])
                if (v.TaskId == _taskId)
                {
                    SetGuideInfo(v);
                    break;
                }
        }

        return true;
    }

    /// <summary>
    /// An entry matches only when both building ID and map ID are equal.
    /// </summary>
    public bool NewMapFinishedEvent(int buildingId, int mapId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        if (mSpecialBeginnersGuideInfoDic.ContainsKey((int)SpecialGuideEnum.MapFinished))
        {
            foreach (SpecialBeginnersGuideInfo v in mSpecialBeginnersGuideInfoDic[(int)SpecialGuideEnum.MapFinished])
                if (v.BuildingId == buildingId && v.MapId == mapId)
                {
                    SetGuideInfo(v);
                    break;
                }
        }

        return true;
    }
   


    /// <summary>
    /// Status 1 opens the guide at step 1 if its stored step is 0, status 2 sets the configured
    /// step, status 3 finishes the guide; any other status does nothing, and IsRefresh decides
    /// whether the screen is redrawn.
    /// </summary>
    private void SetGuideInfo(SpecialBeginnersGuideInfo v)
    {
        if (v.GuideStatus == 1)
        {
            NewOpenTeach(v.GuideId, 1);
        }
        else if (v.GuideStatus == 2)
        {
            NewWriteSaveData(v.GuideId, v.GuideStep, v.IsSave);
            if (v.IsRefresh)
            {
                NewRefreshAllTeach();
            }
        }
        else if (v.GuideStatus == 3)
        {
            NewWriteSaveData(v.GuideId, TeachFinishedValue, true);
            if (v.IsRefresh)
            {
                NewRefreshAllTeach();
            }
        }
    }

    #endregion


    /// <summary>
    /// Fills the lookup tables from GameMgr config and then runs the callback; it uses Add, so a
    /// second call throws on duplicate keys unless the tables are emptied first.
    /// </summary>
    public void LoadmBeginnersGuideInfoDic(Action action)
    {
        foreach (var kp in GameMgr.inst.g_beginners_guide_k)
        {
            Dictionary<int, BeginnersGuideInfo> mDic = new Dictionary<int, BeginnersGuideInfo>();
            List<int> mList = new List<int>();
            foreach (var key in kp.Value)
            {
                mDic.Add(key.Key, getTeachStepInfo(key.Value));
                // Steps flagged SaveGuide become save points for NewCheckExceptionKey.
                if (key.Value.SaveGuide == 1)
                {
                    mList.Add(key.Key);
                }
            }
            mSaveGuideList.Add(kp.Key, mList);
            mBeginnersGuideInfoDic.Add(kp.Key, mDic);
        }

        // Special entries are grouped into one list per trigger kind, keeping config order, so the
        // first match in that order wins.
        foreach (var kp in GameMgr.inst.g_beginners_guide_special_k)
        {
            if (mSpecialBeginnersGuideInfoDic.ContainsKey(kp.Value.GuideType))
            {
                mSpecialBeginnersGuideInfoDic[kp.Value.GuideType].Add(getSpecialTeachStepInfo(kp.Value));
            }
            else
            {
                List<SpecialBeginnersGuideInfo> mList = new List<SpecialBeginnersGuideInfo>();
                mList.Add(getSpecialTeachStepInfo(kp.Value));
                mSpecialBeginnersGuideInfoDic.Add(kp.Value.GuideType, mList);
            }
        }

        Debug.Log("LoadmBeginnersGuideInfoDic  Success !!" + mBeginnersGuideInfoDic.Count);

        if (action != null)
        {
            action();
        }
    }

    /// <summary>
    /// Copies one special config row; 1 becomes true for IsSave and IsRefresh, any other value
    /// false.
    /// </summary>
    private SpecialBeginnersGuideInfo getSpecialTeachStepInfo(g_beginners_guide_special mSpecial)
    {
        SpecialBeginnersGuideInfo mSpecialGuide = new SpecialBeginnersGuideInfo();
        mSpecialGuide.GuideType = mSpecial.GuideType;
        mSpecialGuide.TaskId = mSpecial.TaskId;
        mSpecialGuide.BuildingId = mSpecial.BuildingId;
        mSpecialGuide.MapId = mSpecial.MapId;
        mSpecialGuide.GuideStatus = mSpecial.GuideStatus;
        mSpecialGuide.GuideId = mSpecial.Guide_Id;
        mSpecialGuide.GuideStep = mSpecial.Guide_Step;
        mSpecialGuide.IsSave = mSpecial.IsSave == 1 ? true : false;
        mSpecialGuide.IsRefresh = mSpecial.IsRefresh == 1 ? true : false;

        return mSpecialGuide;
    }

    /// <summary>
    /// Converts a config row: comma strings become vectors, 1-valued flags become true, and OpenBtn
    /// becomes a list or null.
    /// </summary>
    private BeginnersGuideInfo getTeachStepInfo(g_beginners_guide mGuide)
    {
        BeginnersGuideInfo mBeginnersGuideInfo = new BeginnersGuideInfo();
        mBeginnersGuideInfo.GuideID = mGuide.Guide_ID;
        mBeginnersGuideInfo.GuideStep = mGuide.Guide_Step;
        mBeginnersGuideInfo.type = mGuide.Type;
        mBeginnersGuideInfo.BtnPosition = getVector2(mGuide.BtnPosition);
        mBeginnersGuideInfo.BtnSize = getVector2(mGuide.BtnSize);
        mBeginnersGuideInfo.BtnPath = mGuide.BtnPath;
        mBeginnersGuideInfo.ArrowPositon = getVector2(mGuide.ArrowPositon);
        mBeginnersGuideInfo.ArrowRotation = getVector3(mGuide.ArrowRotation);
        mBeginnersGuideInfo.EndGuide = mGuide.EndGuide == 1 ? true : false;
        mBeginnersGuideInfo.BtnName = mGuide.BtnName;
        mBeginnersGuideInfo.BtnStatus = mGuide.BtnStatus == 1 ? true : false;
        mBeginnersGuideInfo.SaveNextGuide = mGuide.SaveNextGuide == 1 ? true : false;
        mBeginnersGuideInfo.NextGuide = mGuide.NextGuide;
        mBeginnersGuideInfo.SaveGuide = mGuide.SaveGuide == 1 ? true : false;
        mBeginnersGuideInfo.OpenBtn = getOpenBtnList(mGuide.OpenBtn);

        return mBeginnersGuideInfo;
    }

    /// <summary>
    /// Splits on commas without trimming, so "a,b" gives ["a","b"] and "a, b" keeps the leading
    /// space; null or empty input returns null.
    /// </summary>
    private List<string> getOpenBtnList(string v)
    {
        List<string> mfunList = new List<string>();
        if (v != null && v != string.Empty)
        {
            mfunList = new List<string>();
            string[] mList = v.Split(',');
            for (int i = 0; i < mList.Length; i++)
            {
                mfunList.Add(mList[i]);
            }
            return mfunList;
        }

        return null;
    }

    /// <summary>
    /// Parses "x,y" as whole numbers, so "120,-40" gives (120,-40); empty input or any count other
    /// than two parts gives Vector2.zero.
    /// </summary>
    private Vector2 getVector2(string v)
    {
        if (v != null && v != string.Empty)
        {
            string[] mList = v.Split(',');
            if (mList.Length == 2)
            {
                int x = StrParser.ParseDecInt(mList[0], (int)0);
                int y = StrParser.ParseDecInt(mList[1], (int)0);

                return new Vector2((float)x, (float)y);
            }
        }

        return Vector2.zero;
    }

    /// <summary>
    /// Same as getVector2 for three parts; for example "0,0,90" gives (0,0,90).
    /// </summary>
    private Vector3 getVector3(string v)
    {
        if (v != null && v != string.Empty)
        {
            string[] mList = v.Split(',');
            if (mList.Length == 3)
            {
                int x = StrParser.ParseDecInt(mList[0], (int)0);
                int y = StrParser.ParseDecInt(mList[1], (int)0);
                int z = StrParser.ParseDecInt(mList[2], (int)0);

                return new Vector3((float)x, (float)y, (float)z);
            }
        }

        return Vector3.zero;
    }

    /// <summary>
    /// Returns null when either the guide or the step is not configured.
    /// </summary>
    private BeginnersGuideInfo getBeginnersGuideInfo(int mGuideID, int mStep)
    {
        if (mBeginnersGuideInfoDic.ContainsKey(mGuideID) && mBeginnersGuideInfoDic[mGuideID].ContainsKey(mStep))
        {
            return mBeginnersGuideInfoDic[mGuideID][mStep];
        }

        return null;
    }

    /// <summary>
    /// Only steps from 1 to below TeachFinishedValue are drawn; -1 (unknown), 0 (not opened) and
    /// finished keys show nothing, and a step with no config row also shows nothing.
    /// </summary>
    private bool RefreshTeach(int mGuideID)
    {
        bool mNodeShow = false;
        int mTmpStep = NewGetTeachStep(mGuideID);
        if (mTmpStep > 0 && mTmpStep < TeachFinishedValue)
        {
            BeginnersGuideInfo mInfo = getBeginnersGuideInfo(mGuideID, mTmpStep);
            if (mInfo != null)
            {
                mNodeShow = true;
                // Clears the previous display now; the actual guide is built later by the
                // coroutine.
                mUIBeginnersGuide.ShowNullBootMode();

                StartCoroutine(CreateBeginnersGuide_Coroutine(mInfo));
            }
        }

        return mNodeShow;
    }

    /// <summary>
    /// Yields once so that the build runs in a later frame, after windows opened in this frame have
    /// had a chance to appear, and then builds the guide.
    /// </summary>
    IEnumerator CreateBeginnersGuide_Coroutine(BeginnersGuideInfo info)
    {
        yield return new WaitForSeconds(0f);

        CreateBeginnersGuide(info);
    }

    private void CreateBeginnersGuide(BeginnersGuideInfo info)
    {
        switch (info.type)
        {
            case (int)GuideType.Hide:
                HideBeginnersGuide(info.GuideID, info.GuideStep);
                break;
            case (int)GuideType.Arrow:
                NewArrowBeginnersGuide(info);
                break;
            case (int)GuideType.Talk:
                NewTalkBeginnersGuide(info);
                break;
            case (int)GuideType.Mode:
                NewModelArrowBeginnersGuide(info);
                break;
            case (int)GuideType.ToggleArrow:
                NewToggleArrowBeginnersGuide(info);
                break;
            case (int)GuideType.SpecialArrow:
                NewSpecialArrowBeginnersGuide(info);
                break;
        }
    }

    /// <summary>
    /// Hides the overlay and may open the map-start windows through CheckSpecialGuide.
    /// </summary>
    private void HideBeginnersGuide(int mGuideID, int mGuideStep)
    {
        mUIBeginnersGuide.HideUIBeginnersGuide();
        CheckSpecialGuide(mGuideID, mGuideStep);
    }

    /// <summary>
    /// Looks the target up by scene path with GameObject.Find. With BtnStatus set, the button must
    /// be active, enabled and at exactly unit scale; an inactive target leaves the display cleared.
    /// </summary>
    private void NewSpecialArrowBeginnersGuide(BeginnersGuideInfo info)
    {
        GameObject mTGameObject = GameObject.Find(info.BtnPath);
        if (mTGameObject != null)
        {
            if (info.BtnStatus)
            {
                if (mTGameObject.activeInHierarchy)
                {
                    Button mBtn = mTGameObject.transform.GetComponent<Button>();
                    if (mBtn != null && mBtn.isActiveAndEnabled && mBtn.transform.localScale == Vector3.one)
                    {
                        // Assigning onClick replaces any other handler on this listener, so the
                        // click now only advances the guide through OnClickBtn.
                        EventTriggerListener.Get(mBtn.gameObject).onClick = OnClickBtn;
                        if (!mCurrentGuideLst.Contains(info))
                        {
                            mCurrentGuideLst.Add(info);
                        }
                        mUIBeginnersGuide.ShowGuideHighlightMask(info);
                    }
                    else
                    {
                        mUIBeginnersGuide.ShowNullBootMode();
                    }
                }
            }
            else
            {
                // Without BtnStatus, only the presence of a Button is checked, not its active
                // state or scale.
                Button mBtn = mTGameObject.transform.GetComponent<Button>();
                if (mBtn != null)
                {
                    EventTriggerListener.Get(mBtn.gameObject).onClick = OnClickBtn;
                    if (!mCurrentGuideLst.Contains(info))
                    {
                        mCurrentGuideLst.Add(info);
                    }
                    mUIBeginnersGuide.ShowGuideHighlightMask(info);
                }
                else
                {
                    mUIBeginnersGuide.ShowNullBootMode();
                }
            }
        }
    }

    /// <summary>
    /// Same rules as the special arrow, but the path is resolved under UIWindowMgr's scene root and
    /// the highlight uses the button's rect with the configured arrow position and rotation.
    /// </summary>
    private void NewArrowBeginnersGuide(BeginnersGuideInfo info)
    {
        Transform mT = UIWindowMgr._inst.Scenes.Find(info.BtnPath);
        if (mT != null)
        {
            if (info.BtnStatus)
            {
                if (mT.gameObject.activeInHierarchy)
                {
                    Button mBtn = mT.GetComponent<Button>();
                    if (mBtn != null && mBtn.isActiveAndEnabled && mBtn.transform.localScale == Vector3.one)
                    {
                        EventTriggerListener.Get(mBtn.gameObject).onClick = OnClickBtn;
                        if (!mCurrentGuideLst.Contains(info))
                        {
                            mCurrentGuideLst.Add(info);
                        }
                        mUIBeginnersGuide.ShowGuideHighlightMask(mBtn.GetComponent<RectTransform>(), info.ArrowPositon, info.ArrowRotation);
                    }
                    else
                    {
                        mUIBeginnersGuide.ShowNullBootMode();
                    }
                }
            }
            else
            {
                Button mBtn = mT.GetComponent<Button>();
                if (mBtn != null)
                {
                    EventTriggerListener.Get(mBtn.gameObject).onClick = OnClickBtn;
                    if (!mCurrentGuideLst.Contains(info))
                    {
                        mCurrentGuideLst.Add(info);
                    }
                    mUIBeginnersGuide.ShowGuideHighlightMask(mBtn.GetComponent<RectTransform>(), info.ArrowPositon, info.ArrowRotation);
                }
                else
                {
                    mUIBeginnersGuide.ShowNullBootMode();
                }
            }
        }
    }

    /// <summary>
    /// Toggle version of the arrow guide; the target must carry a Toggle, and its own RectTransform
    /// is highlighted.
    /// </summary>
    private void NewToggleArrowBeginnersGuide(BeginnersGuideInfo info)
    {
        Transform mT = UIWindowMgr._inst.Scenes.Find(info.BtnPath);
        if (mT != null)
        {
            if (info.BtnStatus)
            {
                if (mT.gameObject.activeInHierarchy)
                {
                    Toggle mBtn = mT.GetComponent<Toggle>();
                    if (mBtn != null && mBtn.isActiveAndEnabled && mBtn.transform.localScale == Vector3.one)
                    {
                        EventTriggerListener.Get(mBtn.gameObject).onClick = OnClickBtn;
                        if (!mCurrentGuideLst.Contains(info))
                        {
                            mCurrentGuideLst.Add(info);
                        }
                        mUIBeginnersGuide.ShowGuideHighlightMask(mT.GetComponent<RectTransform>(), info.ArrowPositon, info.ArrowRotation);
                    }
                    else
                    {
                        mUIBeginnersGuide.ShowNullBootMode();
                    }
                }
            }
            else
            {
                Toggle mBtn = mT.GetComponent<Toggle>();
                if (mBtn != null)
                {
                    EventTriggerListener.Get(mBtn.gameObject).onClick = OnClickBtn;
                    if (!mCurrentGuideLst.Contains(info))
                    {
                        mCurrentGuideLst.Add(info);
                    }
                    mUIBeginnersGuide.ShowGuideHighlightMask(mT.GetComponent<RectTransform>(), info.ArrowPositon, info.ArrowRotation);
                }
                else
                {
                    mUIBeginnersGuide.ShowNullBootMode();
                }
            }
        }
    }

    /// <summary>
    /// Binds no click handler, so this step can only move on through some other call that writes
    /// its step; a missing or inactive target hides the overlay.
    /// </summary>
    private void NewModelArrowBeginnersGuide(BeginnersGuideInfo info)
    {
        GameObject mTGameObject = GameObject.Find(info.BtnPath);
        if (mTGameObject != null && mTGameObject.activeInHierarchy)
        {
            if (!mCurrentGuideLst.Contains(info))
            {
                mCurrentGuideLst.Add(info);
            }

            mUIBeginnersGuide.ShowGuideHighlightMask(info);
        }
        else
        {
            mUIBeginnersGuide.HideUIBeginnersGuide();
        }
    }

    /// <summary>
    /// Shows the talk box using BtnPath; the step advances when the talk background is clicked.
    /// </summary>
    private void NewTalkBeginnersGuide(BeginnersGuideInfo info)
    {
        if (!mCurrentGuideLst.Contains(info))
        {
            mCurrentGuideLst.Add(info);
        }
        mUIBeginnersGuide.ShowGuideTalkBootMode(info.BtnPath);
    }

    /// <summary>
    /// Runs only for guide ID 3 at step 1: it shows loading, opens UI_Building, then opens
    /// UI_BuildExplore for building 101 and map 10101 inside the first window's callback, so both
    /// windows exist before the building window is hidden and loading ends.
    /// </summary>
    private void CheckSpecialGuide(int mGuideID, int mGuideStep)
    {
        if (mGuideID == (int)SpecialGuideEnum.MapStart && mGuideStep == 1)
        {
            UIWindowMgr.showLoading(string.Empty, true);

            UIWindowMgr.open<UI_Building>(delegate (UI_Building obj)
            {
                UIWindowMgr.open<UI_BuildExplore>(delegate (UI_BuildExplore obj2)
                {
                    obj.gameObject.SetActive(false);
                    UIWindowMgr.HideLoading();
                }, new PlayerBuildingData.BuildingDataParam() { buildId = 101, currentMapid = 10101 });
            });
        }
    }

    #endregion

    #region rename
    public void NewTriggerSave(string _fullName, int type, float val = 0.0f)
    {

    }

    #endregion

    #region new

    //通过键值得到当前步骤
    public int NewGetTeachStep(int key)
    {
        if (!mNewTeachDataDic.ContainsKey(key) || !IsOpenTeach_)
        {
            return -1;
        }

        return mNewTeachDataDic[key];
    }

    // 把对应步骤设置到教学序列中，或每个模块开始时调用
    public void NewOpenTeach(int key, int step = 1)
    {

        int tempState = NewGetTeachStep(key);
        // For guide key 64 the step is written and teaching is then switched off entirely, with
        // the overlay hidden and the dormitory's teaching setup closed.
        if (key == 64 && tempState == 0)
        {
            NewWriteSaveData(key, step, true);

            mIsOpenTeach = false;
            IsOpenTeach = false;

            mUIBeginnersGuide.HideUIBeginnersGuide();
            if (Singleton<Globals>.Instance.UISTown.MUIDormitory != null) //打开按钮组
            {
                Singleton<Globals>.Instance.UISTown.MUIDormitory.CloseTeachInitFunction();
            }
            return;
        }
        else if (tempState == 0)
        {
            NewWriteSaveData(key, step, true);
            // NewTeachEnterPort already refreshes, and the refresh below then redraws again.
            NewTeachEnterPort();
            NewRefreshAllTeach();
        }
    }

    /// <summary>
    /// Several guides can be active at once, and each starts its own deferred build; the overlay is
    /// hidden only when none of them has a step to show.
    /// </summary>
    private void NewRefreshAllTeach()
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        bool mNodeShow = false;
        mUIBeginnersGuide.ShowNullBootMode();
        foreach (var mGuideID in mBeginnersGuideInfoDic.Keys)
        {
            if (RefreshTeach(mGuideID))
            {
                mNodeShow = true;
            }
        }

        if (!mNodeShow)
        {
            mUIBeginnersGuide.HideUIBeginnersGuide();
        }
    }

    public void NewButtonTapEvent(GameObject _btn)
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        if (_btn == null)
        {
            return;
        }

        // Builds the object's path and passes it on with type 1.
        string path = GetFullPathFrmGO(_btn);
        
        NewTriggerSave(path, 1, 0);
    }

    public void NewBuildingClickedEvent(string _name)
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        // Building clicks are passed on under an "EZ3DItemParent/" prefix with type 0.
        NewTriggerSave("EZ3DItemParent/" + _name, 0, 0);
    }

    public void NewButtonnDoubleEvent(GameObject obj)
    {
        if (!mIsOpenTeach)
        {
            return;
        }
    }

    /// <summary>
    /// Objects tagged "Dordano_Npc" give "Building:" plus the name. Otherwise names are joined
    /// upward until an object named UICamera, which is excluded; for example UICamera/Main/BtnOk
    /// gives "Main/BtnOk", and with no such ancestor the path runs to the root.
    /// </summary>
    private string GetFullPathFrmGO(GameObject go)
    {
        string fullPath = null;
        if (go.tag == "Dordano_Npc")
        {
            fullPath = "Building:" + go.transform.name;
        }
        else
        {
            Transform trans = go.transform;
            while (trans.name != "UICamera")
            {
                if (fullPath != null)
                    fullPath = trans.name + '/' + fullPath;
                else
                    fullPath = trans.name;
                trans = trans.parent;
                if (trans == null)
                    break;
            }
        }
        return fullPath;
    }


    /// <summary>
    /// Drops all local progress and resets the two reconnect flags, so every step lookup returns -1
    /// until data is received again.
    /// </summary>
    public void ClearCacheTeachDataDic()
    {
        mNewTeachDataDic.Clear();

        GameDefines.gReconnectBeginners = false;
        GameDefines.gReconnectUnfinishList = false;
    }

    /// <summary>
    /// Overwrites unconditionally, unlike NewWriteSaveData, so a value received here can replace
    /// even a finished step.
    /// </summary>
    public void ReceiveOK(int key, int newValue)
    {
        mNewTeachDataDic[key] = newValue;
    }

    /// <summary>
    /// A finished key stays finished: for example, once key 5 holds TeachFinishedValue, writing 2
    /// is ignored. The local value is set before the server request, and keys below 10 are
    /// zero-padded, so 3 is sent as "x03" and 12 as "x12".
    /// </summary>
    public void NewWriteSaveData(int detkey, int newValue, bool IsSaveToServer = true)
    {
        if (!mNewTeachDataDic.ContainsKey(detkey) // 未存入
            ||
            (mNewTeachDataDic.ContainsKey(detkey) // 已存入
            &&
            mNewTeachDataDic[detkey] != TeachFinishedValue) // 但未完成
            )
        {
            mNewTeachDataDic[detkey] = newValue;
            Debug.Log(" key == " + detkey + " ---- Value  == " + newValue + " ---- IsSaveToServer == " + IsSaveToServer);
            if (IsSaveToServer)
            {
                NetSender.Instance.RequestPlayerBeginnerFinish(detkey < 10 ? "x0" + detkey : "x" + detkey, newValue);

                // The finish work (unlocking buttons and opening the next guide) happens only when
                // the value is also sent to the server.
                if (newValue == TeachFinishedValue)
                {
                    BeginnersGuideInfo v = getGuideInfo(detkey, TeachFinishedValue);
                    if (v != null)
                    {
                        addTeachFinishedList(v.OpenBtn);
                        if (v.NextGuide > 0)
                        {
                            NewOpenTeach(v.NextGuide, 1);
                        }
                    }
                }
            }
        }
    }

    #endregion

    #region 教学提示对话

    public void SetShowTalkObj(int wordID, string teachID, int stepID, bool saveToserver = false)
    {
        ShowTalkObj(wordID, teachID, stepID, saveToserver);
    }

    private void ShowTalkObj(int wordID, string teachID, int stepID, bool saveToserver = false)
    {
    }

    #endregion

    #region 检查使用未完成的关联Key

    /// <summary>
    /// True when every configured guide has a stored step of at least 1; opened counts the same as
    /// finished here, and an empty config gives true.
    /// </summary>
    private bool CheckBeginnersGuideAllFinish()
    {
        bool mAllFinish = true;
        foreach (int key in mBeginnersGuideInfoDic.Keys)
        {
            if (!mNewTeachDataDic.ContainsKey(key) || mNewTeachDataDic[key] < 1)
            {
                mAllFinish = false;
                break;
            }
        }

        return mAllFinish;
    }

    /// <summary>
    /// Runs after progress is loaded. It shuts teaching off when every guide has started, and it
    /// finishes guides that have passed a save point or are already finished, then unlocks their
    /// buttons and opens their next guides.
    /// </summary>
    public void NewCheckExceptionKey()
    {
        if (CheckBeginnersGuideAllFinish())
        {
            mIsOpenTeach = false;
            IsOpenTeach = false;

            mUIBeginnersGuide.HideUIBeginnersGuide();
            if (Singleton<Globals>.Instance.UISTown.MUIDormitory != null) //打开按钮组
            {
                Singleton<Globals>.Instance.UISTown.MUIDormitory.CloseTeachInitFunction();
            }
        }

        if (!IsOpenTeach_)
        {
            return;
        }

        // Keys are collected first and written in a second loop, because NewWriteSaveData changes
        // mNewTeachDataDic and writing during this enumeration would throw.
        List<int> mList = new List<int>();
        foreach (KeyValuePair<int, int> kp in mNewTeachDataDic)
        {
            if (kp.Value > 0 && kp.Value < TeachFinishedValue)
            {
                if (mSaveGuideList.ContainsKey(kp.Key))
                {
                    foreach (int v in mSaveGuideList[kp.Key])
                    {
                        // Reaching any save point is enough; for example, step 4 with save points
                        // [3,6] passes on 3, while step 2 does not.
                        if (kp.Value >= v)
                        {
                            if (!mList.Contains(kp.Key))
                            {
                                mList.Add(kp.Key);
                            }
                        }
                    }
                }
            }
            else if (kp.Value == TeachFinishedValue)
            {
                if (!mList.Contains(kp.Key))
                {
                    mList.Add(kp.Key);
                }
            }
        }

        foreach (int key in mList)
        {
            // For keys that are already finished this write is ignored, so nothing is sent again;
            // for the rest it also runs the normal finish work.
            NewWriteSaveData(key, TeachFinishedValue, true);

            BeginnersGuideInfo v = getGuideInfo(key, TeachFinishedValue);
            if (v == null)
            {
                continue;
            }
            // Passes false as the flag to SetFunctionStatus; names already unlocked by the write
            // above are skipped by the duplicate check.
            addTeachFinishedList(v.OpenBtn, false);
            if (NewGetTeachStep(v.NextGuide) == 0)
            {
                NewOpenTeach(v.NextGuide, 1);
            }
        }

        NewRefreshAllTeach();
    }

    /// <summary>
    /// Records each new name even when the dormitory UI is absent, so a name added then is never
    /// passed to SetFunctionStatus later.
    /// </summary>
    private void addTeachFinishedList(List<string> openBtn, bool isFrist = true)
    {
        if (openBtn != null && openBtn.Count > 0)
        {
            foreach (string s in openBtn)
            {
                if (!TeachOpenFunctionList.Contains(s))
                {
                    TeachOpenFunctionList.Add(s);

                    if (Singleton<Globals>.Instance.UISTown.MUIDormitory != null) //打开按钮组
                    {
                        Singleton<Globals>.Instance.UISTown.MUIDormitory.SetFunctionStatus(s, isFrist);
                    }
                }
            }
        }
    }

	/// <summary>
	/// Same lookup as getBeginnersGuideInfo; callers pass TeachFinishedValue as the step to fetch a
	/// guide's completion row.
	/// </summary>
	private BeginnersGuideInfo getGuideInfo(int mGuideID, int mStep)
    {
        if (mBeginnersGuideInfoDic.ContainsKey(mGuideID) && mBeginnersGuideInfoDic[mGuideID].ContainsKey(mStep))
        {
            return mBeginnersGuideInfoDic[mGuideID][mStep];
        }

        return null;
    }

    #endregion

    public bool IsFirstEnterGameDone()
    {
        return true;
    }

    /// <summary>
    /// Creates or truncates an empty per-server marker file. A failure is only logged, and the
    /// in-memory flag is set either way.
    /// </summary>
    public void SetFirstEnterGameDone()
    {
        try
        {
            string abPath = Application.persistentDataPath;
            string fullPath = abPath + "/" + Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id + FIRST_ENTER_GAME_TEACHING_DONE_FILE;

            FileStream f = new FileStream(fullPath, FileMode.Create, FileAccess.Write);
            f.Close();
        }
        catch (Exception e)
        {
            Debug.LogError(FIRST_ENTER_GAME_TEACHING_DONE_FILE + " create failed! Error: " + e.Message);
        }

        m_firstEnterGameTeachingDone = true;
    }


}
