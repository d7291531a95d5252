/*
 * Battle-record list: Init requests the log and shows a waiting overlay, EventInit rebuilds one
 * row per log entry, and LookBattle opens a replay using the rank and side fields that the clicked
 * row stored beforehand.
 */
using UnityEngine;

public class UI_ArenaVideo : MonoBehaviour {

    public Transform Group;
    public UI_Arena_VideoPerfab Perfab;
    [HideInInspector]
    public int currentRank;
    [HideInInspector]
    public int changeRank;
    [HideInInspector]
    public bool isMineAtt = true;
    public void Init() {
        NetSender.Instance.RequestArenaBattleLog(1);
        UIWindowMgr.showWaiting();
    }
    public void EventInit(rennotia.GS2C_Arena_Battle_Log_Res res) {
        UIWindowMgr.hideWaiting();
        // Destroy is deferred to the end of the frame, so the child count stays fixed while this
        // loop runs and every old row is removed.
        for (int i = 0; i < Group.childCount; i++) {
            GameObject.Destroy(Group.GetChild(i).gameObject);
        }
        for (int i = 0; i < res.battleLog.Count; i++) {
            var clone = GameObject.Instantiate(Perfab);
            clone.Init(res.battleLog[i], this);
            clone.transform.SetParent(Group, false);
        }
    }

    public void LookBattle(rennotia.GS2C_Arena_Battle_Playback_Res res) {
        UIWindowMgr.open<UI_BattleNew>((battle) => {
            battle.LookVideo(res.battleRes, currentRank, changeRank, isMineAtt);
        });
    }
}
