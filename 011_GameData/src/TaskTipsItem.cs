/*
 * Shows a single line of task dialogue, or a row of task labels, as one entry in the dialogue
 * scroll list of UI_PlayerTipsCg. InitItem picks one of three speaker layouts and types the text
 * out with a DOTween text tween. When a tween completes, it scrolls the list to the bottom and
 * calls back into the owning panel's StartPlay, which spawns the next entry. Each line therefore
 * drives the next one. Skipping a line completes its tween early, which still fires that callback.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Events;
using rennotia;

public class TaskTipsItem : MonoBehaviour {
    //对方说话
    public GameObject GirlInfo;
    public Image GirlIcon;
    public UIText GirlDialogText;
    //自己说话
    public GameObject MyInfo;
    public UIText MyDialogText;
    //无人说话
    public GameObject NoInfo;
    public UIText NoDialogText;
    //上标题
    public GameObject TaskLabelInfo;
    public GameObject TipsCgTaskLabelItem;

    public SpriteDatabase IconData;
    /// <summary>
    /// Owning panel, set in InitItem before any tween starts; both tween callbacks dereference it.
    /// </summary>
    private UI_PlayerTipsCg mPlayerTipsCg;
    /// <summary>
    /// The running typewriter tween; null once it has completed, so a skip after the end does
    /// nothing.
    /// </summary>
    private Tweener tr;
    /// <summary>
    /// The speaker name chooses the layout: an empty or null name uses the narration panel, a name
    /// equal to localized text "1043" uses the player's own panel, and any other name uses the
    /// other-speaker panel with an icon.
    /// </summary>
    public void InitItem(g_task_dialog gDialog, UI_PlayerTipsCg playerTipsCg)
    {
        mPlayerTipsCg = playerTipsCg;
        string taskContent = UI_Task.getTaskTalkContent(gDialog.Dialog);
        if (gDialog.Name == string.Empty || gDialog.Name == null)
        {
            GirlInfo.SetActive(false);
            TaskLabelInfo.gameObject.SetActive(false);
            MyInfo.SetActive(false);
            NoInfo.SetActive(true);
            SetTypewriterText(taskContent, NoDialogText);
        }
        else if (gDialog.Name == Localization.findLocText("1043"))
        {
            GirlInfo.SetActive(false);
            TaskLabelInfo.gameObject.SetActive(false);
            NoInfo.SetActive(false);
            MyInfo.SetActive(true);
            SetTypewriterText(taskContent, MyDialogText);
        }
        else
        {
            // For another speaker, getSpeakerName returns the name unchanged when it resolves no
            // icon, so the inequality test tells a resolved icon apart from a miss, and a miss
            // falls back to "GirlBuzhiming".
            GirlInfo.SetActive(true);
            TaskLabelInfo.gameObject.SetActive(false);
            MyInfo.SetActive(false);
            NoInfo.SetActive(false);
            string girlIcon = getSpeakerName(gDialog.Name);
            if (girlIcon != gDialog.Name)
            {
                GirlIcon.sprite = IconData.find(girlIcon);
            }
            else
            {
                GirlIcon.sprite = IconData.find("GirlBuzhiming");
            }
            SetTypewriterText(taskContent, GirlDialogText);
        }

    }

    /// <summary>
    /// Reads the configured name as a decimal id. A nonzero id is matched first against the LogicID
    /// of the player's own girls, then against the unknown-character table. A name that parses to
    /// 0, or an id found in neither place, is returned unchanged, which the caller treats as "no
    /// icon found".
    /// </summary>
    private string getSpeakerName(string configName)
    {
        int templogID = StrParser.ParseDecInt(configName, 0);
        if (templogID != 0)
        {
            Dictionary<long, GirlData> dic = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
            foreach (GirlData tempGirl in dic.Values)
            {
                if (tempGirl.BasicData.LogicID == templogID)
                {
                    return tempGirl.BasicData.Icon;
                }
            }
            //自己没有
            if (GameMgr.inst.g_unknown_character_k.ContainsKey(templogID))
            {
                // Reached only when none of the player's girls has this LogicID.
                return GameMgr.inst.g_unknown_character_k[templogID].Character_Icon;
            }
        }
        return configName;
    }

    /// <summary>
    /// Replaces the dialogue layout with a row of clickable task labels. No tween runs here, so
    /// this entry does not advance the dialogue by itself.
    /// </summary>
    public void InitTaskLabelInfo(List<GS2C_Task_GetLabels_Res.GetLabels_TaskItem> res)
    {
        GirlInfo.SetActive(false);
        TaskLabelInfo.gameObject.SetActive(true);
        MyInfo.SetActive(false);
        NoInfo.SetActive(false);
        foreach (GS2C_Task_GetLabels_Res.GetLabels_TaskItem obj in res)
        {
            GameObject titleItemClone = Instantiate(TipsCgTaskLabelItem);
            titleItemClone.transform.SetParent(TaskLabelInfo.transform, false);

            UIText titleText = titleItemClone.transform.GetComponent<UIText>();
            titleText.text = obj.title;
            Button titleBtn = titleItemClone.transform.GetComponent<Button>();
            // Each label's handler captures its own loop item, so each button sends accept for its
            // own labelId.
            titleBtn.onClick.AddListener(() =>
            {
                NetSender.Instance.RequestTaskAccept(obj.labelId, -1, true, 0, 0);
            });
        }
    }
    
    /// <summary>
    /// Shows a label title as plain text on the player's panel. There is no typewriter and no
    /// StartPlay callback.
    /// </summary>
    public void InitTaskLabelInfo(string titleStr)
    {
        GirlInfo.SetActive(false);
        TaskLabelInfo.gameObject.SetActive(false);
        MyInfo.SetActive(true);
        NoInfo.SetActive(false);
        MyDialogText.text = titleStr;   
    }

    /// <summary>
    /// With a null target, no tween is created and StartPlay is never called from this entry, so
    /// the dialogue stops here.
    /// </summary>
    public void SetTypewriterText(string text, UIText TalkText)
    {
        if (TalkText != null)
        {
            TalkText.text = string.Empty;
            // Duration scales with length at ten characters per second, for example a 45-character
            // line takes 4.5 seconds at a linear ease. Rich-text tags are allowed.
            tr = TalkText.textComp.DOText(text, text.Length / 10.0f, true).OnStart(() =>
            {
                mPlayerTipsCg.TaskScrollRect.verticalNormalizedPosition = 0;
            })
              .SetEase(Ease.Linear)
              .OnComplete(() =>
              {
                  // Writes the full text again so the final state is exact even if the tween was
                  // completed early.
                  TalkText.text = text;
                  tr = null;
                  mPlayerTipsCg.TaskScrollRect.verticalNormalizedPosition = 0;
                  // Advances the owning panel to the next dialogue line. This call is the link
                  // that chains entries together.
                  mPlayerTipsCg.StartPlay();
              });
        }
    }

    public void OnClickSkipBtn()
    {
        if (tr != null)
        {
            // Complete jumps the tween to its end and runs OnComplete, so a skip both finishes the
            // text and advances to the next line.
            tr.Complete();
        }
    }
}
