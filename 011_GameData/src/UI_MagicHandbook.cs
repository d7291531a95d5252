/*
 * Lists each distinct magic of the table once, using the row with the lowest level for every
 * magicId, and fills Group with one toggle per magic. Which magics are owned comes from the
 * player's magic dictionary. Picking a toggle shows that row's name and description, and the first
 * entry built starts selected. Init must run before OnBackBtn, because it stores the UI_Magic that
 * Back returns to.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Magic handbook: every magic of g_magic_new once (its first level row), owned ones marked, with
/// the description of the one picked. Back returns to the main list of UI_Magic.
/// </summary>
public class UI_MagicHandbook : MonoBehaviour
{
    public UI_MagicList_perfab MagicItem;
    public ToggleGroup Group;
    public UIText TextName;
    public UIText TextDesc;
    public UIText TextCount;

    private UI_Magic uiMagic_;

    public void Init(UI_Magic uiMagic)
    {
        uiMagic_ = uiMagic;
        gameObject.SetActive(true);
        HelpUtil.DelListInfo(Group.transform);

        Dictionary<int, g_magic_new> firstRows = new Dictionary<int, g_magic_new>();
        foreach (g_magic_new gm in GameMgr.inst.g_magic_new_k.Values)
        {
            g_magic_new known;
            // Keeps the lowest level per magicId: rows for one magic at levels 3, 1 and 2 leave
            // only the level 1 row.
            if (!firstRows.TryGetValue(gm.magicId, out known) || gm.level < known.level)
            {
                firstRows[gm.magicId] = gm;
            }
        }

        Dictionary<int, LvAndRank> owned = Globals.Instance.mPlayerMagicManager.PlayerMagicDic;
        // Shows the owned count over the number of distinct magics, e.g. 4 owned of 12 shows
        // "4/12".
        TextCount.text = owned.Count + "/" + firstRows.Count;
        bool first = true;
        foreach (g_magic_new gm in firstRows.Values)
        {
            g_magic_new row = gm;
            UI_MagicList_perfab item = Instantiate(MagicItem);
            item.transform.SetParent(Group.transform, false);
            item.gameObject.SetActive(true);
            // Every entry shows the first level; only the rank comes from the owned record, and
            // unowned magics get rank 0.
            LvAndRank lr = owned.ContainsKey(row.magicId) ? owned[row.magicId] : new LvAndRank(row.level, 0);
            item.InitMagicInfo(row.magicId, new LvAndRank(row.level, lr.rank), 0);
            // Magics the player does not own are shown greyed.
            UITools.SetImageGreyYN(item.Icon, !owned.ContainsKey(row.magicId));
            item.MagicBtn.group = Group;
            item.MagicBtn.onValueChanged.AddListener(isOn =>
            {
                if (isOn)
                {
                    TextName.text = row.name;
                    TextDesc.text = row.magicDesc;
                }
            });
            if (first)
            {
                first = false;
                item.MagicBtn.isOn = true;
                TextName.text = row.name;
                TextDesc.text = row.magicDesc;
            }
        }
    }

    public void OnBackBtn()
    {
        gameObject.SetActive(false);
        uiMagic_.OpenMainPanel();
    }
}
