/*
 * Fills one magic attribute card from two GameMgr tables: the rank table, keyed by magic id and
 * then by rank, and the level table, keyed by GameMgr.combineIndex(magicId, lv). When the rank row
 * or the level row is absent, the card hides Detail and shows MaxDesc with a localized message
 * instead. UI_MagicAdvance drives two of these cards: one for the current level, and one for lv +
 * 1 at the same rank.
 */
using UnityEngine;

public class MagicBaseAttribute : MonoBehaviour
{

    public UIText MagicName;
    public UIText MagicLevel;
    public UIText MagicRank;
    public UIText MagicMp;
    public UIText MagicDes;
    public UIText MaxDesc;
    public GameObject Detail;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// isUpgrade only changes how rank and level are formatted. If the magic id has no rank table
    /// at all, the method returns right after the two visibility resets below, so Detail stays
    /// visible with whatever text it already held.
    /// </summary>
    public void Init(int magicId, int lv, int rank, bool isUpgrade = false)
    {
        // Reset visibility first, because the same card is filled again on every selection and an
        // earlier call may have left MaxDesc shown.
        MaxDesc.gameObject.SetActive(false);
        Detail.SetActive(true);
        long magicIndex = GameMgr.combineIndex(magicId, lv);
        if (GameMgr.inst.g_magic_rank_k.ContainsKey(magicId))
        {
            if (!GameMgr.inst.g_magic_rank_k[magicId].ContainsKey(rank))
            {
                // A missing rank row gives one message when rank is 2 and another message for
                // every other rank.
                if (rank == 2)
                {
                    MaxDesc.text = Localization.findLocText("10060");
                }
                else
                {
                    MaxDesc.text = Localization.findLocText("10046");
                }
                MaxDesc.gameObject.SetActive(true);
                Detail.SetActive(false);

                return;
            }
        }
        else
        {
            return;
        }
        g_magic_rank gmr = GameMgr.inst.g_magic_rank_k[magicId][rank];
        // A missing level row also switches the card to MaxDesc. For example, lv + 1 past the last
        // defined level does this.
        if (!GameMgr.inst.g_magic_new_k.ContainsKey(magicIndex))
        {
            MaxDesc.text = Localization.findLocText("10045");
            MaxDesc.gameObject.SetActive(true); ;
            Detail.SetActive(false);
            return;
        }
        g_magic_new gmn = GameMgr.inst.g_magic_new_k[magicIndex];

        MagicName.text = Localization.findLocText(gmn.name);
        if (isUpgrade)
        {
            MagicRank.text = "（Lv." + rank + "）";
            MagicLevel.text = lv + Localization.findLocText("10051");
        }
        else
        {
            MagicRank.text = "Lv." + rank;
            MagicLevel.text = string.Format(Localization.findLocText("10050"), lv);
        }
        int level = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        MagicDes.text = Singleton<Globals>.Instance.mPlayerMagicManager.getMagicDesBattle(gmn, gmr,level);
        MagicMp.text = Localization.findLocText("12046") + Singleton<Globals>.Instance.mPlayerMagicManager.getMP(gmn, gmr,level);
        // Passive magic overwrites the MP line computed just above with a fixed localized text.
        if (gmn.isPassive == 1)
        {
            MagicMp.text = Localization.findLocText("10061");
        }
    }
}
