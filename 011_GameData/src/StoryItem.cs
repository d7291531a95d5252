/*
 * Sets up a story list button from a g_task_play record, in one of two states. With isNo set, the
 * empty background shows and NoStoryTips takes NextTips. Otherwise the clickable background shows,
 * with either the chapter name (InitStory) or the task title (InitStoryTitle), and the other label
 * is hidden.
 */
using UnityEngine;
using UnityEngine.UI;

public class StoryItem : MonoBehaviour {

    public Button StoryBtn;
    public GameObject NoBg;
    public GameObject ClickBg;
    public UIText NoStoryTips;
    public UIText ChapterTips;
    public UIText TitleTips;

    public void InitStory(g_task_play gTask, bool isNo = false)
    {
        // This branch does not touch the active state of the chapter and title labels, so they
        // keep whatever an earlier call set.
        if (isNo)
        {
            NoBg.SetActive(true);
            ClickBg.SetActive(false);
            NoStoryTips.text = gTask.NextTips;
        }
        else {
            NoBg.SetActive(false);
            ClickBg.SetActive(true);
            TitleTips.gameObject.SetActive(false);
            ChapterTips.gameObject.SetActive(true);
            ChapterTips.text = gTask.Chapter_Name;
        }
    }

    public void InitStoryTitle(g_task_play gTask, bool isNo = false)
    {
        if (isNo)
        {
            NoBg.SetActive(true);
            ClickBg.SetActive(false);
            NoStoryTips.text = gTask.NextTips;
        }
        else
        {
            NoBg.SetActive(false);
            ClickBg.SetActive(true);
            ChapterTips.gameObject.SetActive(false);
            TitleTips.gameObject.SetActive(true);
            TitleTips.text = gTask.Task_Title;
        }
    }
}
