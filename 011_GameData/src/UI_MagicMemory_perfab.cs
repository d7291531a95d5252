/*
 * Shows one magic memory slot: it checks the player's level against the slot's unlock row and then
 * shows a lock, an empty slot or the equipped magic's icon. The unload button empties the slot and
 * asks the parent panel to refresh.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_MagicMemory_perfab : MonoBehaviour
{
    /// <summary>
    /// Key into g_magic_unlock_k that picks this slot's unlock level.
    /// </summary>
    public int SlotId = 1;

    public Image SkillIcon;

    public GameObject LockObj;
    public UIText UnlockLv;

    public Button UnloadBtn;

    public SpriteDatabase Database;
    public UI_MagicMemory UIMagicMemory;

    public int MagicId = -1;

    public bool isLock;

    public void InitMagicMemoryPrefab(int magicId)
    {
        // Stored before the lock check, so a locked slot still keeps the id it was given.
        this.MagicId = magicId;

        g_magic_unlock gm_Data = GameMgr.inst.g_magic_unlock_k[SlotId];

        // Locked while the unlock level is above the player's level, e.g. unlockLV 20 at level 15;
        // the early return skips the icon lookup.
        if (gm_Data.unlockLV > Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level)
        {
            isLock = true;
            LockObj.SetActive(true);
            SkillIcon.sprite = Database.find("none2");
            UnlockLv.text = gm_Data.unlockLV + Localization.findLocText("10033");
            UnloadBtn.gameObject.SetActive(false);
            return;
        }

        LockObj.SetActive(false);

        if (magicId > 0)
        {
            // The icon row depends on the player's current level of this magic, so magicId must be
            // a key in PlayerMagicDic.
            int nowLv = Globals.Instance.mPlayerMagicManager.PlayerMagicDic[magicId].lv;
            long nowIndex = GameMgr.combineIndex(magicId, nowLv);
            g_magic_new gm_new = GameMgr.inst.g_magic_new_k[nowIndex];
            SkillIcon.sprite = Database.find(gm_new.icon);
            UnloadBtn.gameObject.SetActive(true);
        }
        else
        {
            SkillIcon.sprite = Database.find("none2");
            UnloadBtn.gameObject.SetActive(false);
        }
    }

    public void OnBtnClick()
    {
        if (this.MagicId > 0)
        {
            // Unloading resets the slot to the empty state (-1) before the parent re-reads the
            // slots.
            InitMagicMemoryPrefab(-1);
        }
        UIMagicMemory.RefreshMagicInfo();
    }
}
