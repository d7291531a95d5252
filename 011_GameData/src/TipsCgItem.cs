/*
 * Represents one row in the tips/CG list of UI_PlayerTipsCg, built from a server TipsCg record.
 * InitTipsCgItem must run before the button is used, because the click handler reads the stored
 * record and panel. Clicking a row with TipsType 1 asks the server to accept the task, and
 * clicking a row with TipsType 0 replays that task's dialogue locally as a one-task CG list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TipsCgItem : MonoBehaviour {

    public Button Btn;
    public UIText TipsText;
    public Image Icon;
    public GameObject Noread;
    private rennotia.Player_Tips_Cg_Res.TipsCg TipsCgVo;
    private UI_PlayerTipsCg mPlayerTipsCg;
    void Awake()
    {
        Btn.onClick.AddListener(() =>
        {
            // Type 1 sends an accept request using the task's required girl and its branch flag,
            // where a nonzero Is_Branch counts as true.
            if (TipsCgVo.TipsType == 1)
            {
                g_task gTaskVo = GameMgr.inst.g_task_k[TipsCgVo.TipsId];
                if (gTaskVo != null)
                {
                    mPlayerTipsCg.UpdateGirlName(gTaskVo.Task_ID);
                    NetSender.Instance.RequestTaskAccept(gTaskVo.Task_ID, gTaskVo.Require_Girl_ID, gTaskVo.Is_Branch != 0, 0, 0);
                }
            }
            else if (TipsCgVo.TipsType == 0)
            {
                // Type 0 wraps the single task id in a list, because ShowTaskPlayCg plays a
                // sequence of tasks.
                List<int> temp = new List<int>();
                temp.Add(TipsCgVo.TipsId);
                mPlayerTipsCg.ShowTaskPlayCg(temp);
                mPlayerTipsCg.UpdateGirlName(temp[0]);
            }
        });
    }
    public void InitTipsCgItem(rennotia.Player_Tips_Cg_Res.TipsCg vo, UI_PlayerTipsCg playerTipsCg)
    {
        mPlayerTipsCg = playerTipsCg;
        TipsCgVo = vo;
        // The icon defaults to "GirlBuzhiming" and is replaced only when Use_Avatar is positive
        // and resolves to one of the player's girls or to an unknown-character entry, checked in
        // that order.
        g_task gTaskVo = GameMgr.inst.g_task_k[vo.TipsId];
        if (gTaskVo != null)
        {
            string icon  = "GirlBuzhiming";
            if (gTaskVo.Use_Avatar > 0)
            {
                GirlData girlData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(gTaskVo.Use_Avatar);
                if (girlData != null)
                {
                    icon = girlData.BasicData.Icon;
                }
                else if (GameMgr.inst.g_unknown_character_k.ContainsKey(gTaskVo.Use_Avatar))
                {
                    icon = GameMgr.inst.g_unknown_character_k[gTaskVo.Use_Avatar].Character_Icon;
                }
            }
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(icon);
            Dictionary<int, g_task_dialog> gTaskDialog = GameMgr.inst.g_task_dialog_k[gTaskVo.Talk_ID];
            // Uses dialogue key 1 as the preview text, which is the same first line that StartPlay
            // shows when playback begins.
            TipsText.text = UI_Task.getTaskTalkContent(gTaskDialog[1].Dialog);
        }
        // The unread marker is shown for type 1 and hidden for type 0. Any other type leaves it as
        // it is.
        if (vo.TipsType == 0)
        {
            Noread.SetActive(false);
        }
        else if (vo.TipsType ==1)
        {
            Noread.SetActive(true);
        }
    }
}
