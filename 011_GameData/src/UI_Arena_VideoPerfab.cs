/*
 * One battle-record row: Init fills both fighters' names, the rank before and after, the battle
 * time and a win or loss icon from a log entry, and Look asks for the replay while storing on the
 * parent list the ranks and side that LookBattle later passes to the battle view.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class UI_Arena_VideoPerfab : MonoBehaviour {
    public Image Icon;
    public Image results;

    public UIText LName;
    public UIText RName;
    public UIText Timer;
    public UIText Lranking;
    public UIText Rranking;
    public Sprite Up;
    public Sprite Dw;
    public Sprite Win;
    public Sprite Lose;

    public UITextStyle winText;
    public UITextStyle loseText;

    public GameObject nochange;


    private rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log ThisLog;
    UI_ArenaVideo video_;
    public void Init(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log log, UI_ArenaVideo video) {
        video_ = video;
        gameObject.SetActive(true);
        ThisLog = log;
        SetTimer(ThisLog.battleTime);
        // A negative role id marks an entry whose name is a localization key; other names are
        // shown as received.
        if(log.attackRoleId < 0) {
            LName.text = Localization.findLocText(log.attackName);
        } else {
            LName.text = log.attackName;
        }

        if (log.defenseRoleId < 0) {
            RName.text = Localization.findLocText(log.defenseName);
        } else {
            RName.text = log.defenseName;
        }
        Lranking.text = string.Format(Localization.findLocText("16007"), ThisLog.rankNumLast);
        Rranking.text = string.Format(Localization.findLocText("16007"), ThisLog.rankNumNow);
        // A smaller number is a better rank, so rankNumNow below rankNumLast, for example 12 to 8,
        // shows the up arrow with the win style; equal ranks show the no-change marker and hide
        // the rank row.
        if(ThisLog.rankNumNow < ThisLog.rankNumLast) {
            results.sprite = Up;
            Lranking.style = winText;
            Rranking.style = winText;
        } else if(ThisLog.rankNumNow > ThisLog.rankNumLast) {
            results.sprite = Dw;
            Lranking.style = loseText;
            Rranking.style = loseText;
        } else {
            nochange.SetActive(true);
            Lranking.transform.parent.gameObject.SetActive(false);
        }

        if (ThisLog.isWinner) {
            Icon.sprite = Win;           
        } else {
            Icon.sprite = Lose;
        }
    }

    void SetTimer(long time) {
        DateTime now = DateTime.Now;
        DateTime oldTime = new DateTime();
        HelpUtil.JsTime2CSharpDateTime(time, out oldTime);
        // Fields are joined without zero padding, so 9:05 appears as 9:5.
        Timer.text = oldTime.Year + "/" + oldTime.Month + "/" + oldTime.Day + " " + oldTime.Hour + ":" + oldTime.Minute;
    }

    public void Look() {
        // When the player attacked, the opponent is the defender, otherwise the attacker; the
        // opponent id is cast to int for the request.
        if(ThisLog.attackRoleId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID) {
            video_.isMineAtt = true;
            NetSender.Instance.LookBattleVideo(ThisLog.battleTime, (int)ThisLog.defenseRoleId);
        } else {
            video_.isMineAtt = false;
            NetSender.Instance.LookBattleVideo(ThisLog.battleTime, (int)ThisLog.attackRoleId);
        }
        video_.currentRank = ThisLog.rankNumLast;
        video_.changeRank = ThisLog.rankNumNow;
    }
}
