/*
 * Arena window: switches between the challenge panel and the battle-record panel, requests the
 * arena list on open and on switching to the challenge tab, and opens the battle view with the
 * result of a challenge.
 */
using UnityEngine;

public class UI_Arena : MonoBehaviour {

    bool isInstance = false;
    public UI_Arena_DekaronPanel DekaronPanel;
    public UI_ArenaVideo VideoPanel;
    public GameObject DekBtn;
    public GameObject VidBtn;
    public void OnOpen() {
        // The wealth bar is created once per instance because OnOpen can run each time the window
        // is reopened.
        if (!isInstance) {
            isInstance = true;
            Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
        }
        NetSender.Instance.GetArenaList();
        Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("UI_Arena");
    }

    public void OnBattlePvp(rennotia.GS2C_Arena_Magic_Battle_Res res) {
        UIWindowMgr.hideWaiting();
        // The rank from the last stored arena info is copied before a new arena list is requested,
        // so the panel keeps the pre-battle rank.
        DekaronPanel.setMineCurrentRank();
        DekaronPanel.SetChanllengeNumState(res.buyNum);
        NetSender.Instance.GetArenaList();
        UIWindowMgr.open<UI_BattleNew>((battle) => {
            battle.OpenPvp(res, this);
        });
    }

    public void OnDekaronBtnClick() {
        VideoPanel.gameObject.SetActive(false);
        DekaronPanel.gameObject.SetActive(true);
        // The button for the tab being shown is hidden and the other tab's button is shown.
        DekBtn.SetActive(false);
        VidBtn.SetActive(true);
        NetSender.Instance.GetArenaList();
        UIWindowMgr.showWaiting();
    }

    public void OnVideoBtnClick() {
        VidBtn.SetActive(false);
        DekBtn.SetActive(true);
        VideoPanel.gameObject.SetActive(true);
        DekaronPanel.gameObject.SetActive(false);
        VideoPanel.Init();
    }

    public void OnMagicBtnClick() {
        UIWindowMgr.open<UI_Magic>(null, 3);
    }

    public void OnClose() {
        UIWindowMgr.close(this, false, true);
    }
}
