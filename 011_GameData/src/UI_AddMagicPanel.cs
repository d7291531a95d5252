/*
 * Coordinates the combine screen: the gem bag, the combine slots and the info panel. Clicking a
 * gem places it in a slot, updates its bag entry and recomputes the preview through
 * CheckCombinesMagic; the synthesis button runs the same check. A magic the player does not own is
 * requested from the server with request type 1. An owned magic is handed to the advance panel of
 * the enclosing UI_Magic window. Init resets all three parts and also runs after a new-combine
 * reply.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 魔法合成界面
/// </summary>
public class UI_AddMagicPanel : MonoBehaviour {

    public MagicSynGemstone MagicSynGemstoneBag;
    public MagicCombinesGemstone MagicCombinesSlot;
    public UI_AddMagic_InfoPanel MagicInfoPanel;

    public Button AddMagicBtn;

    public void Init() {
        MagicSynGemstoneBag.InitMagicSynGemstone();
        MagicCombinesSlot.ResetInfo();
        MagicInfoPanel.ResetInfo();
    }

    #region 点击事件
    /// <summary>
    /// 合成魔法
    /// </summary>
    public void OnSynthesisBtnClick()
    {
        // -1 means the slots are incomplete or match no recipe.
        int magicId = MagicCombinesSlot.CheckCombinesMagic();
        if (magicId > 0)
        {
            // The target level is 1 for an unowned magic and the owned level + 1 otherwise. For
            // example, a magic owned at lv 3 is checked against the row for lv 4.
            int magicLv = 1;
            if (Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic.ContainsKey(magicId))
            {
                magicLv = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].lv + 1;
            }

            long magicIndex = GameMgr.combineIndex(magicId, magicLv);

            // No row at the target level means there is no further level to reach.
            if (!GameMgr.inst.g_magic_new_k.ContainsKey(magicIndex))
            {
                UIWindowMgr.showTips("26689",true);
                return;
            }
            g_magic_new gmn = GameMgr.inst.g_magic_new_k[magicIndex];
            if(gmn.levelUpNeedMoney> Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money)
            {
                UIWindowMgr.showErrorTips("20006",true);
                return;
            }

            // An owned magic is not merged here: this panel hides and the advance panel takes
            // over. The request is only sent for a first-time combine.
            if (magicLv > 1)
            {
                UI_Magic uiMagic = UIWindowMgr.GetUIWindow<UI_Magic>();
                if(uiMagic != null)
                {
                    uiMagic.AdvancePanel.Init(uiMagic, magicId);
                    gameObject.SetActive(false);
                }
            }
            else
            {
                NetSender.Instance.RequestMergeMagic(magicId, 1);
            }
        }
        else
        {
            UIWindowMgr.showTips("10037", true);
        }
    }
    
    /// <summary>
    /// 点击宝石
    /// </summary>
    /// <param name="itemId"></param>
    public void OnClickGemstone(int itemId, string iconName)
    {
        // The bag and the preview only change when a slot actually took the gem.
        bool isAdd = MagicCombinesSlot.AddCombinesGemstone(itemId, iconName);
        if (isAdd)
        {
            MagicSynGemstoneBag.UpdateMagicGemstone(itemId);
            MagicInfoPanel.ShowCombinesMagic(MagicCombinesSlot.CheckCombinesMagic());
        }
        else
        {
            UIWindowMgr.showTips("10040",true);
        }
    }
    
    /// <summary>
    /// 清理生成框内宝石
    /// </summary>
    public void OnClickClearGemstone(int itemId)
    {
        // This only notifies the bag entry and recomputes the preview from the slots as they now
        // stand; the slot contents are not changed here.
        MagicSynGemstoneBag.UpdateAddMagicGemstone(itemId);
        MagicInfoPanel.ShowCombinesMagic(MagicCombinesSlot.CheckCombinesMagic());
    }

    /// <summary>
    /// 一键清理
    /// </summary>
    public void ClearCombinesMagic()
    {
        Init();
    }
    #endregion
}
