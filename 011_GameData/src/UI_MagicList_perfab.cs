using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One owned magic in a magic list: icon, name, level and rank, and the toggle the list screens
/// (UI_MagicList type 1, upgrade type 2, advance type 3) listen to.
/// </summary>
public class UI_MagicList_perfab : MonoBehaviour
{
    public Toggle MagicBtn;
    public Image Icon;
    public SpriteDatabase Database;
    public UIText Name;
    public UIText Level;
    /// <summary>Shown on the main list when the magic sits in a memory slot.</summary>
    public GameObject EquipObj;

    [HideInInspector]
    public int nMagicId;
    [HideInInspector]
    public int nMagicLv;
    [HideInInspector]
    public int nMagicRank;

    /// <summary>
    /// The name and icon come from the g_magic_new row of the magic at its level; the level shown
    /// is the rank, as in UI_Magic_Box. The main list (type 1) also marks a magic that sits in a
    /// memory slot.
    /// </summary>
    public void InitMagicInfo(int magicId, LvAndRank lr, int type)
    {
        nMagicId = magicId;
        nMagicLv = lr.lv;
        nMagicRank = lr.rank;

        long index = GameMgr.combineIndex(magicId, lr.lv);
        if (GameMgr.inst.g_magic_new_k.ContainsKey(index))
        {
            g_magic_new gm = GameMgr.inst.g_magic_new_k[index];
            Icon.sprite = Database.find(gm.icon);
            Name.text = gm.name;
        }
        Level.text = "Lv." + lr.rank;
        EquipObj.SetActive(type == 1 && Globals.Instance.mPlayerMagicManager.MagicSlotDic.ContainsValue(magicId));
    }
}
