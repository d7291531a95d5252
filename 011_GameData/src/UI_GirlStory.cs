/*
 * Shows the story scenes (CGs) unlocked for each girl and plays them. InitStoryInfo groups the
 * received CG ids by character and then by chapter in girlStoryDic. It lists one entry with no
 * girl plus each owned girl that has stories. Choosing a girl fills the chapter list; choosing a
 * chapter fills the title list; choosing a title splits its Task_ID into task ids. These ids are
 * played one after another through UI_Task, using mCurrentPlayCgTask and mCurrentPlayCgTaskIndex
 * as shared progress.
 */
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_GirlStory : MonoBehaviour
{
    public ToggleGroup GirlGridTrans;
    public GirlStoryPrefab MGirlStoryPrefab;

    public GameObject ChapterObj;
    public Transform ChapterGridTrans;
    public GameObject StoryObj;
    public Transform StoryGridTrans;

    public StoryItem MStoryItem;

    public Button CloseBtn;
    public GameObject BackBtn;

    private int mCurrentPlayCgTaskIndex;
    private List<int> mCurrentPlayCgTask = new List<int>();

    /// <summary>
    /// 女孩Dic < 健壮姓名ID < 章节Dic < 副本ID(StoryID), 副本记录> >
    /// </summary>
    Dictionary<int, Dictionary<int, List<int>>> girlStoryDic = new Dictionary<int, Dictionary<int, List<int>>>();

    /// <summary>
    /// Compares the zero-padded strings with b before a, giving descending order: 12 and 3 become
    /// "0012" and "0003", so 12 comes first.
    /// </summary>
    int SortByID(int a, int b)
    {
        return string.Compare(b.ToString("0000"), a.ToString("0000"));
    }


    /// <summary>
    /// Orders by Step from high to low, in the same way as SortByID.
    /// </summary>
    int SortByStep(g_task_play a, g_task_play b)
    {
        return string.Compare(b.Step.ToString("0000"), a.Step.ToString("0000"));
    }


    public void InitStoryInfo(List<GS2C_Cg_Get_Res.Cg> cgLst)
    {
        // Ids missing from g_task_play_k, or mapped to null, are skipped. The others are added
        // under Character_ID, then under Chapter, with the inner dictionary and list created on
        // first use.
        girlStoryDic.Clear();
        foreach (var item in cgLst)
        {
            if (!GameMgr.inst.g_task_play_k.ContainsKey(item.CgId)) continue;
            var content = GameMgr.inst.g_task_play_k[item.CgId];
            if (content == null) continue;
            if (girlStoryDic.ContainsKey(content.Character_ID))
            {
                if (girlStoryDic[content.Character_ID].ContainsKey(content.Chapter))
                {
                    girlStoryDic[content.Character_ID][content.Chapter].Add(content.ID);
                }
                else
                {
                    List<int> leisrts = new List<int>();
                    leisrts.Add(content.ID);
                    girlStoryDic[content.Character_ID].Add(content.Chapter, leisrts);
                }
            }
            else
            {
                Dictionary<int, List<int>> dic = new Dictionary<int, List<int>>();
                List<int> leisrts = new List<int>();
                leisrts.Add(content.ID);
                dic.Add(content.Chapter, leisrts);

                girlStoryDic.Add(content.Character_ID, dic);
            }
        }

        HelpUtil.DelListInfo(GirlGridTrans.transform);
        // The null entry is built first and switched on, which opens the chapters for character id
        // 0.
        LoadGirlInfo(null);
        Dictionary<long, GirlData> shipGirlLst = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();

        foreach (var item in shipGirlLst)
        {
            // Girls with no grouped stories get no entry.
            if (girlStoryDic == null || !girlStoryDic.ContainsKey(item.Value.BasicData.LogicID) || girlStoryDic[item.Value.BasicData.LogicID].Count <= 0) continue;
            LoadGirlInfo(item.Value);
        }
        CloseBtn.gameObject.SetActive(true);
        BackBtn.SetActive(false);
    }

    void LoadGirlInfo(GirlData data)
    {
        GirlStoryPrefab mgtb = Instantiate(MGirlStoryPrefab);
        mgtb.InitItem(data);
        mgtb.transform.SetParent(GirlGridTrans.transform, false);
        mgtb.ItemTog.group = GirlGridTrans;

        if (data == null)
        {
            mgtb.gameObject.name = "GirlItem0";
            mgtb.ItemTog.onValueChanged.AddListener(delegate (bool arg0)
            {
                if (arg0) OnClickStoryGirl(0);
                
            });
            // The listener is attached before isOn is set, so switching it on here can fire
            // OnClickStoryGirl(0).
            mgtb.ItemTog.isOn = true;
        }
        else
        {
            mgtb.gameObject.name = "GirlItem" + data.BasicData.LogicID;
            mgtb.ItemTog.onValueChanged.AddListener(delegate (bool arg0)
            {
                if (arg0) OnClickStoryGirl(data.BasicData.LogicID);
            });
        }
    }


    /// <summary>
    /// 左侧
    /// </summary>
    public void OnClickStoryGirl(int characterId)
    {
        // Resetting to the chapter view first means an empty girl also leaves the story panel
        // hidden.
        OnClickBackBtn();

        if (girlStoryDic == null || !girlStoryDic.ContainsKey(characterId) || girlStoryDic[characterId].Count <= 0)
        {
            HelpUtil.DelListInfo(ChapterGridTrans);// 清空钢目录
            return;
        }

        List<int> lst = new List<int>();
        Dictionary<int, List<int>> chapterLst = girlStoryDic[characterId];
        foreach (var item in chapterLst)
        {
            lst.Add(item.Key);
        }
        lst.Sort(SortByID);

        HelpUtil.DelListInfo(ChapterGridTrans);// 清空钢目录
        // The highest chapter is loaded first as a default header, with no click handler, and then
        // every chapter is loaded with a handler, so that chapter appears twice. lst[0] exists
        // because the check above needs at least one chapter.
        LoadStoryChapterInfo(chapterLst[lst[0]], true);
        ChapterGridTrans.localPosition = Vector3.zero;

        foreach (var item in lst)
        {
            List<int> content = chapterLst[item];
            if (content == null || content.Count <= 0) continue;
            LoadStoryChapterInfo(content);
        }
        ChapterObj.SetActive(true);
        StoryObj.SetActive(false);

        CloseBtn.gameObject.SetActive(true);
        BackBtn.SetActive(false);
    }

    /// <summary>
    /// 右边    副本章节
    /// </summary>
    void LoadStoryChapterInfo(List<int> CgLst, bool isDefault = false)
    {
        // The chapter is shown using its last CG id. The g_task_play_k indexer throws if that id
        // is missing.
        var gTaskPlay = GameMgr.inst.g_task_play_k[CgLst[CgLst.Count - 1]];
        if (gTaskPlay == null) return;

        StoryItem mgtb = Instantiate(MStoryItem);
        mgtb.InitStory(gTaskPlay, isDefault);
        mgtb.transform.SetParent(ChapterGridTrans, false);
        mgtb.gameObject.name = "StoryChapterItem" + gTaskPlay.Step;

        if (!isDefault)
        {
            mgtb.StoryBtn.onClick.AddListener(() => 
            {
                OnClickStoryItemBtn(CgLst);
            });
        }
    }


    /// <summary>
    /// 右侧章节副本点击
    /// </summary>
    public void OnClickStoryItemBtn(List<int> CgLst)
    {
        // A single missing row ends the method with the view unchanged.
        List<g_task_play> lst = new List<g_task_play>();
        foreach (int item in CgLst)
        {
            var content = GameMgr.inst.g_task_play_k[item];
            if (content == null) return;
            lst.Add(content);
        }
        if (lst.Count == 0) return;
        lst.Sort(SortByStep);

        HelpUtil.DelListInfo(StoryGridTrans);
        // As with chapters, the highest Step is shown once as a default header and again in the
        // full list.
        LoadStoryTitleInfo(lst[0], true);
        StoryGridTrans.localPosition = Vector3.zero;

        foreach (var item in lst)
        {
            LoadStoryTitleInfo(item);
        }
        ChapterObj.SetActive(false);
        StoryObj.SetActive(true);


        CloseBtn.gameObject.SetActive(false);
        BackBtn.SetActive(true);
    }


    void LoadStoryTitleInfo(g_task_play gTaskPlay,bool isDefault = false)
    {
        StoryItem mgtb = Instantiate(MStoryItem);
        mgtb.InitStoryTitle(gTaskPlay, isDefault);
        mgtb.transform.SetParent(StoryGridTrans, false);
        mgtb.gameObject.name = "StoryTitleItem" + gTaskPlay.Step;

        if (!isDefault)
        {
            mgtb.StoryBtn.onClick.AddListener(() =>
            {
                PlayCg(gTaskPlay);
            });
        }
    }


    void PlayCg(g_task_play gTaskPlay)
    {
        mCurrentPlayCgTaskIndex = 0;
        mCurrentPlayCgTask.Clear();
        // Task_ID is split on '|', and only parts that parse to a value above 0 are kept. If none
        // are left, nothing plays.
        if (gTaskPlay.Task_ID != string.Empty && gTaskPlay.Task_ID != null)
        {
            string[] param = gTaskPlay.Task_ID.Split('|');
            foreach (string str in param)
            {
                int temp = StrParser.ParseDecInt(str);
                if (temp > 0)
                {
                    mCurrentPlayCgTask.Add(temp);
                }
            }
        }
        if (mCurrentPlayCgTask.Count > 0)
        {
            StartPlayCgTask();
        }
    }

    void StartPlayCgTask()
    {
        // After loading, the girl model is hidden before the first task window opens.
        UIWindowMgr.showLoading(string.Empty, false, delegate ()
        {
            UI_Girl uigirl = UIWindowMgr.GetUIWindow<UI_Girl>();
            if (uigirl != null)
            {
                uigirl.HideMode();
            }
            OpenUITask();
        });
    }

    /// <summary>
    /// Plays the task at the current index. Its completion callback moves the index on, and either
    /// reopens UI_Task for the next id or, after the last one, closes it, turns the task camera
    /// back on and shows the girl model again.
    /// </summary>
    void OpenUITask()
    {
        UIWindowMgr.open<UI_Task>(delegate (UI_Task obj)
        {
            obj.SkipAllBtn.transform.localScale = Vector3.one;
            obj.SkipAllBtn.gameObject.SetActive(true);
            obj.PlayCgTask(mCurrentPlayCgTask[mCurrentPlayCgTaskIndex], delegate ()
            {
                mCurrentPlayCgTaskIndex++;
                if (mCurrentPlayCgTaskIndex >= mCurrentPlayCgTask.Count)
                {
                    obj.OnClose();
                    UI_Girl uigirl = UIWindowMgr.GetUIWindow<UI_Girl>();
                    if (uigirl != null)
                    {
                        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
                        uigirl.ShowMode();
                    }
                }
                else
                {
                    OpenUITask();
                }
            });
        });
    }

    public void OnClickBackBtn()
    {
        ChapterObj.SetActive(true);
        StoryObj.SetActive(false);
        CloseBtn.gameObject.SetActive(true);
        BackBtn.SetActive(false);
    }
}
