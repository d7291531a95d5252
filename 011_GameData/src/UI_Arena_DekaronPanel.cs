/*
 * Challenge panel of the arena: Init takes the arena info response, keeps it in Res, and fills the
 * player's own row, the free-challenge count or buy cost, the reward preview for the current rank,
 * the refresh timer and one opponent row per ranking entry. Rows read spent_ when the player has
 * no free challenges left, so SetChanllengeNumState must have run before a row is clicked.
 * ReceiveAwards and ReceiveEvent depend on Res from an earlier Init, and ReceiveEvent clears the
 * stored reward so the claim button stays grey until new info arrives.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class UI_Arena_DekaronPanel : MonoBehaviour {
    public UI_Arena_Mine mine;
    public UI_Arena_PlayerPerfab perfab;
    public Transform Group;


    public UIText DekaronNumber;
    public TimeRefresh time;
    public UIText GoldNumber;
    public UIText DiamondNumber;
    public UIText ScoreNumber;
    public UI_Arena_Receive ArenaReceive;
    public Image RecieveBtnImage;
    /// <summary>
    /// Default until setMineCurrentRank copies a rank from a stored response.
    /// </summary>
    public int currentMineRank = 1000;
    private rennotia.GS2C_Arena_Magic_Info_Res Res;
    public int changeRank;

    int chanllengeNum_ = 0;
    [HideInInspector]
    public int spent_ = 0;

    public List<UI_MagicMemory_perfab> MagicMemoryLst = new List<UI_MagicMemory_perfab>();

    public void RefreshMagic() {
        foreach (var item in Singleton<Globals>.Instance.mPlayerMagicManager.MagicSlotDic) {
            // Slot keys are used as 1-based positions in MagicMemoryLst, so a key of 0 or one past
            // the list length throws.
            MagicMemoryLst[item.Key - 1].InitMagicMemoryPrefab(item.Value);
        }
    }

    public void SetChanllengeNumState(int buyNum) {
        if(chanllengeNum_ > 0) {
            DekaronNumber.text = string.Format(Localization.findLocText("16003") + chanllengeNum_.ToString());
        } else {
            // The cost grows with purchases made: (buyNum + 1) times the value at index 79, capped
            // at the value at index 78; with 20 per step and a cap of 100, buyNum 2 gives 60 and
            // buyNum 6 gives 140, shown as 100.
            spent_ = (buyNum + 1) * GameMgr.inst.g_system_property_k[79].Conf_Value;
            if(spent_ > GameMgr.inst.g_system_property_k[78].Conf_Value) {
                spent_ = GameMgr.inst.g_system_property_k[78].Conf_Value;
            }
            DekaronNumber.text = string.Format(Localization.findLocText("16014"), spent_);
        }
    }

    public void Init(rennotia.GS2C_Arena_Magic_Info_Res res) {
        UIWindowMgr.hideWaiting();
        RefreshMagic();
        Res = res;
        mine.Init(res);
        changeRank = res.roleRank;
        chanllengeNum_ = res.challengeNum;
        SetChanllengeNumState(res.buyNum);
        UITools.SetImageGreyYN(RecieveBtnImage, res.lastReward == null);
        // Ranks 1 to 1000 look up their own reward row, any rank above 1000 reads the row keyed
        // 2000, and rank 0 or below shows zeros with all three rows visible.
        if (res.roleRank > 0 && res.roleRank <= 1000) {
            SetReward(res.roleRank);
        } else if(res.roleRank > 1000) {
            SetReward(2000);
        } else {
            GoldNumber.text = "0";
            DiamondNumber.text = "0";
            ScoreNumber.text = "0";
            GoldNumber.transform.parent.gameObject.SetActive(true);
            DiamondNumber.transform.parent.gameObject.SetActive(true);
            ScoreNumber.transform.parent.gameObject.SetActive(true);
        }
        time.setRefreshTimeLengthMilliseconds(res.remainTime);
        //删除旧的信息
        for (int i = 0; i < Group.childCount; i++) {
            GameObject.Destroy(Group.GetChild(i).gameObject);
        }
        for (int i = 0; i < res.playerRanking.Count; i++) {
            var clone = GameObject.Instantiate(perfab);
            clone.Init(res.playerRanking[i], res.challengeNum, this);
            clone.gameObject.SetActive(true);
            clone.transform.SetParent(Group, false);
        }
    }

    /// <summary>
    /// A missing reward row shows zeros; a zero amount hides its parent, and each call shows the
    /// parents again first.
    /// </summary>
    void SetReward(int rank) {
        GoldNumber.transform.parent.gameObject.SetActive(true);
        DiamondNumber.transform.parent.gameObject.SetActive(true);
        ScoreNumber.transform.parent.gameObject.SetActive(true);
        if (!GameMgr.inst.g_arena_reward_k.ContainsKey(rank)) {
            GoldNumber.text = "0";
            DiamondNumber.text = "0";
            ScoreNumber.text = "0";
            return;
        }
        if (GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Money > 0) {
            GoldNumber.text = GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Money.ToString();
        } else {
            GoldNumber.transform.parent.gameObject.SetActive(false);
        }
        if (GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Diamond > 0) {
            DiamondNumber.text = GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Diamond.ToString();
        } else {
            DiamondNumber.transform.parent.gameObject.SetActive(false);
        }
        if (GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Score > 0) {
            ScoreNumber.text = GameMgr.inst.g_arena_reward_k[rank].Add_PVP_Score.ToString();
        } else {
            ScoreNumber.transform.parent.gameObject.SetActive(false);
        }
    }


    public void setMineCurrentRank() {
        if (Res != null) {
            currentMineRank = Res.roleRank;
        }
    }

    public void ReceiveAwards() {
        // Res must have been set by Init; a null lastReward means nothing is claimable and only a
        // tip is shown.
        if (Res.lastReward == null) {
            UIWindowMgr.showTips("90002", true);
            return;
        }
        NetSender.Instance.RequestRankingReward(1);
        UIWindowMgr.showWaiting();
    }

    public void OpenShop() {
        UIWindowMgr.showWaiting();
        NetSender.Instance.C2GSRequestShopItems(5701, -1);
    }

    public void ReceiveEvent() {
        UIWindowMgr.hideWaiting();
        // The popup reads lastReward, so it has to run before the field is cleared.
        ArenaReceive.Init(Res);
        Res.lastReward = null;
        UITools.SetImageGreyYN(RecieveBtnImage, true);
        Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.ARENA_REWARD);
    }

}
