/*
 * Shows pageant history one record at a time, with a 3D model of that record's girl, paging
 * through either the champion list or the player's own records. BeautyHistoryEnter stores both
 * lists from the server response and loads the current champion page. The record buttons switch
 * between the two lists, and the arrows step through the active one; each list keeps its own page
 * index. Awake moves the task camera and opens the task canvas, and OnClose puts the camera back,
 * returns the pooled character and closes the window, so the two work as a pair.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_PageantHistory:MonoBehaviour
{
    /// <summary>
    /// Pooled holder of the character. It is created on the first loaded record and given back to
    /// the pool in OnClose.
    /// </summary>
    private CharacterSetPositionFromHeight mCharacterOne;
    private CharacterCustomizeOne2 gCharacterOne;
    public UIText textSession;
    public UIText textTheme;
    public UIText textBoyFriend;
    public UIText textRank;
    public GameObject HistoryInfo;
    public GameObject noRecord;
    public Button buttonReturn;
    public Button buttonHistory;
    public Button buttonMyRecordl;
    public Button buttonArrowL;
    public Button buttonArrowR;
    private List<GS2C_Beauty_History_Record_Res.RecordInfo> myList = new List<GS2C_Beauty_History_Record_Res.RecordInfo>();
    private List<GS2C_Beauty_History_Record_Res.RecordInfo> historyList = new List<GS2C_Beauty_History_Record_Res.RecordInfo>();
    /// <summary>
    /// 1 shows the champion list, 2 the player's own records.
    /// </summary>
    private int mViewType = 1;
    private int mPageMyNum = 0;
    private int mPageHistoryNum = 0;
    /// <summary>
    /// These flags mark a list as empty, so the buttons that index into it return early.
    /// </summary>
    private bool mIsHistory = false;
    private bool mIsMyHistory = false;
	public void OnOpen()
    {
    }
    void Awake()
    {
        buttonMyRecordl.onClick.AddListener(() => {
            // With no own records, a centered tip is shown instead of switching.
            if (mIsMyHistory)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(19093);
                return;
            }
            if (mViewType == 2)
                return;
            mViewType = 2;
            // Switching resumes at the page last viewed in that list rather than at the first.
            LoadHistoryInfo(myList[mPageMyNum]);
        });
        buttonHistory.onClick.AddListener(() => {
            if (mIsHistory)
                return;
            if (mViewType == 1)
                return;
            mViewType = 1;
            LoadHistoryInfo(historyList[mPageHistoryNum]);
        });

        buttonArrowL.onClick.AddListener(() =>
        {
            if (mViewType == 1)
            {
                if (historyList.Count <= 1 || mIsHistory)
                    return;
                // Left wraps around, so with 3 records index 0 goes to 2.
                mPageHistoryNum = mPageHistoryNum - 1;
                if (mPageHistoryNum < 0)
                {
                    mPageHistoryNum = historyList.Count - 1;
                }
                LoadHistoryInfo(historyList[mPageHistoryNum]);
            }
            else if (mViewType == 2)
            {
                if (myList.Count <= 1 || mIsMyHistory)
                    return;
                mPageMyNum = mPageMyNum - 1;
                if (mPageMyNum < 0)
                {
                    mPageMyNum = myList.Count - 1;
                }
                LoadHistoryInfo(myList[mPageMyNum]);
            }
        });
        buttonArrowR.onClick.AddListener(() =>
        {
            if (mViewType == 1)
            {
                // Right wraps to 0 after the last record, so with 3 records index 2 goes to 0. An
                // empty list is held back by the flag set when it was loaded.
                if (historyList.Count == 1 || mIsHistory)
                    return;
                mPageHistoryNum = mPageHistoryNum + 1;
                if (mPageHistoryNum >= historyList.Count)
                {
                    mPageHistoryNum = 0;
                }
                LoadHistoryInfo(historyList[mPageHistoryNum]);
            }
            else if (mViewType == 2)
            {
                if (myList.Count == 1 || mIsMyHistory)
                    return;
                mPageMyNum = mPageMyNum + 1;
                if (mPageMyNum >= myList.Count)
                {
                    mPageMyNum = 0;
                }
                LoadHistoryInfo(myList[mPageMyNum]);
            }
        });
        buttonReturn.onClick.AddListener(() => {
            UIWindowMgr.showWaiting();
            NetSender.Instance.RequestPageant();
        });

		// Sets the camera placement and background canvas for this screen. OnClose resets the
		// camera to (0, 1, -8) with no rotation and hides the canvas.
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3 (0, 2.19f, -8);
		Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = new Vector3 (5, 0, 0);
		Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIRawImage/ditu-4");
    }

    public void BeautyHistoryEnter(GS2C_Beauty_History_Record_Res res)
    {
        myList = res.myList;
        historyList = res.championList;
        // With no champion records, both lists are blocked, even if the player has own records,
        // and the empty-state object is shown.
        if(historyList == null || historyList.Count == 0)
        {
            textSession.text = "1";
            mIsHistory = true;
            mIsMyHistory = true;
            HistoryInfo.SetActive(false);
            noRecord.SetActive(true);
        }
        else
        {
            if(myList == null || myList.Count == 0)
            {
                mIsMyHistory = true;
            }
            HistoryInfo.SetActive(true);
            noRecord.SetActive(false);
            // The champion view is the initial view, matching mViewType's starting value of 1.
            LoadHistoryInfo(historyList[mPageHistoryNum]);
        }
    }

    private void LoadHistoryInfo(GS2C_Beauty_History_Record_Res.RecordInfo info)
    {
        if (info == null)
            return;
        textSession.text = string.Format(Localization.findLocText("24012"),info.contestNumber.ToString());
        // Contest numbers missing from the theme table fall back to the theme stored under key 1.
        if (GameMgr.inst.g_beauty_theme_last_k.ContainsKey(info.contestNumber))
        {
            textTheme.text = GameMgr.inst.g_beauty_theme_last_k[info.contestNumber].Theme_Name;
        }
        else
        {
            textTheme.text = GameMgr.inst.g_beauty_theme_last_k[1].Theme_Name;
        }
        textBoyFriend.text = info.roleName;
        textRank.text = info.rank.ToString();
        // The character is taken from the pool only once, and height positioning runs with this
        // first record's girlId. Later records reuse the same object and only regenerate its look.
        if (gCharacterOne == null)
        {
            mCharacterOne = PoolManager.inst.getCharacterSetPosition();
            mCharacterOne.SetPositionFromHeight(info.girlId);
            gCharacterOne = mCharacterOne.CharacterCustomize;
            gCharacterOne.name = "CharacterOne";
        }
        // The transform is reset on every load, so each regenerated model sits at the same spot
        // and scale.
        gCharacterOne.transform.localPosition = new Vector3(0f, 0.38f, 5.8f);
        gCharacterOne.transform.localEulerAngles = new Vector3(0, 180, 0);
        gCharacterOne.transform.localScale = Vector3.one;
        gCharacterOne.generateCharacterFromConfig(info.girlId, string.Empty, info.itemList, () =>{});
    }

    public void OnClose()
    {
        // The pooled holder is returned only when the character reference is also set. Both
        // references are cleared so that a later load takes a fresh one from the pool.
        if (gCharacterOne != null)
        {
            if (mCharacterOne != null)
            {
                PoolManager.inst.DestoryCharacterSetPosition(mCharacterOne);
                mCharacterOne = null;
            }
            gCharacterOne = null;
        }
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = new Vector3 (0f, 1f, -8);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
		Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
		UIWindowMgr.close(this,true,false);
    }

    void OnDestroy()
    {
        // Unloads assets that are no longer referenced once this window is destroyed.
        Resources.UnloadUnusedAssets();
    }

}
