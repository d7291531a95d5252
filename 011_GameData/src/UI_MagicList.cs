using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The main list of the magic screen: every owned magic, best first (UI_Magic.SortDictionary_Asc).
/// The selected one becomes UI_Magic's current magic; it can be put into a memory slot or
/// decomposed.
/// </summary>
public class UI_MagicList : MonoBehaviour
{
    public UI_MagicList_perfab MagicItem;
    public ToggleGroup Group;
    public UIText MagicNumber;
    public GameObject NoMagicTips;

    private UI_Magic uiMagic_;
    private Dictionary<int, UI_MagicList_perfab> mItems = new Dictionary<int, UI_MagicList_perfab>();

    public void Init(UI_Magic uiMagic)
    {
        uiMagic_ = uiMagic;
        BaseInit();
    }

    /// <summary>
    /// Rebuilds the list; the current magic stays selected when it is still owned, otherwise the
    /// first one is selected.
    /// </summary>
    public void BaseInit()
    {
        Dictionary<int, LvAndRank> magics = Globals.Instance.mPlayerMagicManager.PlayerMagicDic;
        MagicNumber.text = Localization.findLocText("10002") + magics.Count;
        NoMagicTips.SetActive(magics.Count == 0);
        HelpUtil.DelListInfo(Group.transform);
        mItems.Clear();

        UI_MagicList_perfab selected = null;
        foreach (KeyValuePair<int, LvAndRank> kvp in uiMagic_.SortDictionary_Asc(magics))
        {
            UI_MagicList_perfab item = LoadMagicItem(kvp.Key, kvp.Value);
            if (selected == null || kvp.Key == uiMagic_.currentMagicId)
            {
                selected = item;
            }
        }
        if (selected != null)
        {
            uiMagic_.currentMagicId = selected.nMagicId;
            uiMagic_.currentMagicGameObject = selected;
            selected.MagicBtn.isOn = true;
        }
    }

    private UI_MagicList_perfab LoadMagicItem(int magicId, LvAndRank lr)
    {
        UI_MagicList_perfab go = Instantiate(MagicItem);
        go.transform.SetParent(Group.transform, false);
        go.gameObject.SetActive(true);
        go.InitMagicInfo(magicId, lr, 1);
        go.MagicBtn.group = Group;
        go.MagicBtn.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                uiMagic_.currentMagicId = magicId;
                uiMagic_.currentMagicGameObject = go;
            }
        });
        mItems[magicId] = go;
        return go;
    }

    /// <summary>
    /// Puts the current magic into the first free memory slot.
    /// </summary>
    public void OnClickEquipBtn()
    {
        if (!mItems.ContainsKey(uiMagic_.currentMagicId))
        {
            UIWindowMgr.showTips("10056", true);
            return;
        }
        uiMagic_.MemoryPanel.AddMagic(uiMagic_.currentMagicId);
    }

    /// <summary>
    /// Decomposing the current magic is the decompose request (DECOMPOSE_MAGIC_REQ: the magic id);
    /// its reply comes back through UI_Magic.DecomposeMagicUpdate.
    /// </summary>
    public void OnClickDecomposeBtn()
    {
        if (!mItems.ContainsKey(uiMagic_.currentMagicId))
        {
            UIWindowMgr.showTips("10056", true);
            return;
        }
        NetSender.Instance.RequestDecomposeMagic(uiMagic_.currentMagicId);
    }

    /// <summary>
    /// A decomposed magic drops one level, or leaves the list at level 0 (PlayerMagicManager has
    /// already applied the reply).
    /// </summary>
    public void DecomposeMagicUpdate(int magicId, LvAndRank lr)
    {
        if (lr.lv > 0 && mItems.ContainsKey(magicId))
        {
            mItems[magicId].InitMagicInfo(magicId, lr, 1);
            return;
        }
        BaseInit();
        uiMagic_.MemoryPanel.InitMagicMemory();
    }

    /// <summary>
    /// After a slot save the equipped marks and the memory slots follow the saved layout.
    /// </summary>
    public void SaveMagicSlotUpdate()
    {
        foreach (KeyValuePair<int, UI_MagicList_perfab> kv in mItems)
        {
            kv.Value.InitMagicInfo(kv.Key, new LvAndRank(kv.Value.nMagicLv, kv.Value.nMagicRank), 1);
        }
        uiMagic_.MemoryPanel.InitMagicMemory();
    }
}
