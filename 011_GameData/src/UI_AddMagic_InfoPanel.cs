/*
 * Shows a preview of the magic that the combine slots currently match: its name with the target
 * level, its description, the button caption and the gold cost. The target level is computed the
 * same way as in UI_AddMagicPanel.OnSynthesisBtnClick, so the preview agrees with the request that
 * button sends. A magic id of zero or less, as returned for incomplete or unmatched slots, resets
 * the panel to its empty state.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 合成详情
/// </summary>
public class UI_AddMagic_InfoPanel : MonoBehaviour {

    public UIText MagicName;
    public UIText Des;
    public Button ClearBtn;
    public Button SynthesisBtn;
    public UIText SynthesisText;

    public GameObject SpendObj;
    public UIText SpendNum;

    public GameObject noMagic;
    public GameObject detail;

    public SpriteDatabase IconDatabase;
    

    /// <summary>
    /// 显示合成魔法信息
    /// </summary>
    /// <param name="magicId"></param>
    public void ShowCombinesMagic(int magicId)
    {
        if (magicId > 0)
        {
            // Same target-level rule as the synthesis button: 1 if unowned, otherwise the owned
            // level + 1.
            int magicLv = 1;
            if (Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.ContainsKey(magicId))
            {
                magicLv = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].lv + 1;
            }

            long magicIndex = GameMgr.combineIndex(magicId, magicLv);
            bool isMax = false;
            // When the next level has no row, the magic is at its top level. The panel then falls
            // back to the owned level's row and adds a max marker to the name. For example, a
            // magic owned at lv 5 with no lv 6 row shows the lv 5 data.
            if (!GameMgr.inst.g_magic_new_k.ContainsKey(magicIndex))
            {
                isMax = true;
                magicIndex = GameMgr.combineIndex(magicId, magicLv - 1);
            }
            g_magic_new gmn = GameMgr.inst.g_magic_new_k[magicIndex];

            if (magicLv > 0)
            {
                noMagic.SetActive(false);
                detail.SetActive(true);
                if (isMax)
                {
                    MagicName.text = Localization.findLocText(gmn.name) + " （" + Localization.findLocText("10057") + "）";
                }
                else
                {
                    MagicName.text = Localization.findLocText(gmn.name) + string.Format(Localization.findLocText("10050"), magicLv);
                }
                Des.gameObject.SetActive(true);
                int rank;
                // A first-time combine uses rank 1. An owned magic uses its current rank from the
                // player's magic dictionary. SynthesisText is given the key strings exactly as
                // they stand.
                if (magicLv == 1)
                {
                    rank = 1;
                    SynthesisText.text = "10027";
                }
                else
                {
                    rank = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].rank;
                    SynthesisText.text = "12032";
                }
                g_magic_rank gmr = GameMgr.inst.g_magic_rank_k[magicId][rank];
                int level = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
                Des.text = Singleton<Globals>.Instance.mPlayerMagicManager.getMagicDes(gmn, gmr, level);
            }
            else
            {
                noMagic.SetActive(true);
                detail.SetActive(false);
                SynthesisText.text = "10027";
            }


            // The cost comes from the row being shown, so at max level it is the owned level's
            // levelUpNeedMoney.
            if (gmn.levelUpNeedMoney > 0)
            {
                SpendObj.SetActive(true);
                SpendNum.text = gmn.levelUpNeedMoney.ToString();
            }
            else
            {
                SpendObj.SetActive(false);
            }
        }
        else
        {
            ResetInfo();
        }
    }

    /// <summary>
    /// 清空
    /// </summary>
    public void ResetInfo()
    {
        // Restores the empty look: placeholder name, no cost, no description and noMagic shown.
        MagicName.text = Localization.findLocText("19126");
        SpendObj.SetActive(false);
        Des.gameObject.SetActive(false);
        noMagic.SetActive(true);
        detail.SetActive(false);
    }

    
    
}
