/*
 * One opponent row in the challenge panel: Init stores the ranking entry and the free-challenge
 * count, and OnBtnClick sends a battle request directly while free challenges remain, or after a
 * diamond-cost confirmation once they are used up.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Arena_PlayerPerfab : MonoBehaviour {
    public SpriteDatabase DataBase;
    public Image Icon;
    public UIText Number;
    public UIText Name;
    public UIText Lv;
    public rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking Info;
    private int challegeTime_ = 0;

    UI_Arena_DekaronPanel panel_;
    public void Init(rennotia.GS2C_Arena_Magic_Info_Res.Arena_Magic_Role_Ranking info, int challegeTime, UI_Arena_DekaronPanel panel) {
        panel_ = panel;
        challegeTime_ = challegeTime;
        Info = info;
        Icon.sprite = DataBase.find(info.admiralAvatar);
        // For NPC entries the name field is a localization key; player names are shown as
        // received.
        if (info.isNpc) {
            Name.text = Localization.findLocText(info.admiralName);
        } else {
            Name.text = info.admiralName;
        }
        Lv.text = "Lv." + info.level;
        Number.text = info.ranking.ToString();
    }

    public void OnBtnClick() {
        if (Info.roleId == Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID) {
            UIWindowMgr.showErrorTips("33011", true);
            return;
        }
        // The free-challenge count is the one passed at Init, but the cost comes from
        // panel_.spent_ as it stands at click time; the diamond check runs only after the player
        // confirms, and a shortfall shows an error instead of sending the request.
        if (challegeTime_ <= 0) {
            string textInfo = string.Format(Localization.findLocText("16015"), panel_.spent_);
            UIWindowMgr.showMessageBoxYN((obj) => {
                if (obj) {
                    if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < panel_.spent_) {
                        UIWindowMgr.showErrorTips("50004", true);
                        return;
                    }
                    UIWindowMgr.showWaiting();
                    NetSender.Instance.PvpBattle(Info.ranking, Info.roleId);
                }
            }, textInfo);
        } else {
            UIWindowMgr.showWaiting();
            NetSender.Instance.PvpBattle(Info.ranking, Info.roleId);
        }
    }
}
