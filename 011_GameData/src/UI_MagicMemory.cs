using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The memory slots of the magic screen: one UI_MagicMemory_perfab per g_magic_unlock slot, filled
/// from the saved layout of the current bar (PvE or PvP). Changes are kept here until saved;
/// isMustSave tells UI_Magic whether there is anything to save.
/// </summary>
public class UI_MagicMemory : MonoBehaviour
{
    public UI_MagicMemory_perfab SlotPrefab;
    public Transform SlotGrid;

    [HideInInspector]
    public bool isMustSave;

    private List<UI_MagicMemory_perfab> mSlots = new List<UI_MagicMemory_perfab>();

    /// <summary>mapType of the save request and the reply: 0 the PvE bar, 1 the PvP bar.</summary>
    int MapType
    {
        get { return (int)Globals.Instance.MGameDataManager.MPlayerData.BasicData.PlayerMagicSlotType; }
    }

    Dictionary<int, int> SavedSlots
    {
        get
        {
            return MapType == (int)GameEnumManager.MagicSlotType.Pvp
                ? Globals.Instance.mPlayerMagicManager.PvpMagicDic
                : Globals.Instance.mPlayerMagicManager.MagicSlotDic;
        }
    }

    public void InitMagicMemory()
    {
        HelpUtil.DelListInfo(SlotGrid);
        mSlots.Clear();
        Dictionary<int, int> saved = SavedSlots;
        foreach (g_magic_unlock unlock in GameMgr.inst.g_magic_unlock_k.Values)
        {
            UI_MagicMemory_perfab slot = Instantiate(SlotPrefab);
            slot.transform.SetParent(SlotGrid, false);
            slot.gameObject.SetActive(true);
            slot.SlotId = unlock.magicSlotId;
            slot.UIMagicMemory = this;
            int magicId;
            slot.InitMagicMemoryPrefab(saved.TryGetValue(unlock.magicSlotId, out magicId) ? magicId : -1);
            mSlots.Add(slot);
        }
        isMustSave = false;
    }

    /// <summary>
    /// Puts a magic into the first free unlocked slot; a magic already in a slot is not added again.
    /// Returns false when nothing was placed.
    /// </summary>
    public bool AddMagic(int magicId)
    {
        if (mSlots.Exists(s => s.MagicId == magicId))
        {
            return false;
        }
        UI_MagicMemory_perfab free = mSlots.Find(s => !s.isLock && s.MagicId <= 0);
        if (free == null)
        {
            return false;
        }
        free.InitMagicMemoryPrefab(magicId);
        RefreshMagicInfo();
        return true;
    }

    /// <summary>
    /// Compares the slots with the saved layout after a slot changed.
    /// </summary>
    public void RefreshMagicInfo()
    {
        Dictionary<int, int> saved = SavedSlots;
        isMustSave = false;
        foreach (UI_MagicMemory_perfab slot in mSlots)
        {
            int magicId;
            int savedId = saved.TryGetValue(slot.SlotId, out magicId) ? magicId : -1;
            if ((savedId > 0 ? savedId : -1) != (slot.MagicId > 0 ? slot.MagicId : -1))
            {
                isMustSave = true;
                break;
            }
        }
    }

    /// <summary>
    /// Saving is the slot-save request (SAVE_MAGIC_SLOT_REQ: the slots and MapType); its
    /// reply updates PlayerMagicManager and redraws the screen.
    /// </summary>
    public void OnClickSaveMagic()
    {
        List<rennotia.Magic_Slot> slots = new List<rennotia.Magic_Slot>();
        foreach (UI_MagicMemory_perfab slot in mSlots)
        {
            if (slot.MagicId > 0)
            {
                slots.Add(new rennotia.Magic_Slot() { slotId = slot.SlotId, magicId = slot.MagicId });
            }
        }
        NetSender.Instance.RequestSaveMagic(slots, MapType);
    }
}
