/*
 * Shows one magic slot in the battle screen and opens its tooltip. Init looks up the slot's magic
 * data and icon, decides whether to show the lock overlay from the side and level, then activates
 * the slot. A later click passes the stored magic, side, battle response and rank to the shared
 * tips panel and places it by side, so Init must run first.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class UI_Battle_MagicNewPerfab : MonoBehaviour {
    [SerializeField]
    public Image Icon;
    [SerializeField]
    public SpriteDatabase IconData;
    [SerializeField]
    public UI_Battle_NewTips tips;
    [SerializeField]
    public Image lockCell;
    /// <summary>
    /// Stays null if the slot has no positive id and level, and then clicks do nothing.
    /// </summary>
    private g_magic_new MagicData;
    private int magicRank = 1;
    private GS2C_BattleNew_Res res_ = null;
    private bool isSelf_ = false;
    public void Init(BattleBaseInfo.Magic_SlotNew magic,bool isSelf,GS2C_BattleNew_Res res)
    {
        this.isSelf_ = isSelf;
        this.res_ = res;
        this.magicRank = magic.magicRank;
        // Without a positive id and level, the icon keeps whatever sprite it already had.
        if (magic.magicId > 0 && magic.magicLv > 0)
        {
            this.MagicData = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(magic.magicId, magic.magicLv)];
            this.Icon.sprite = this.IconData.find(this.MagicData.icon);
        }
        g_magic_unlock g_magic_unlock = GameMgr.inst.g_magic_unlock_k[magic.slotId];
        if (isSelf)
        {
            // The slot is locked when the required level is above the player's level: unlockLV 10
            // locks at level 9 but not at 10.
            if(g_magic_unlock.unlockLV > res.selfInfo.level)
            {
                this.lockCell.gameObject.SetActive(true);
            }
        }
        else
        {
            // For an NPC enemy, only a magic id of -1 locks the slot, and the level is ignored.
            if(res.enemyInfo.isNpc == true)
            {
                if(magic.magicId == -1)
                {
                    this.lockCell.gameObject.SetActive(true);
                }
            }
            else
            {
                if(g_magic_unlock.unlockLV > res.enemyInfo.level)
                {
                    this.lockCell.gameObject.SetActive(true);
                }
            }
        }
        this.gameObject.SetActive(true);
    }
    public void OnBtnClick()
    {
        if (this.MagicData == null)
        {
            return;
        }
        this.tips.Init(this.MagicData,this.isSelf_,this.res_,this.magicRank);
        // The tips panel sits lower for the player's own slots and higher for the enemy's.
        if (this.isSelf_ == true)
        {
            this.tips.transform.localPosition = new Vector3(156f, -405f, 0);
        }
        else
        {
            this.tips.transform.localPosition = new Vector3(156f, 308f, 0);
        }
    }
}
