/*
 * Popup for a newly obtained magic: it bounces the Detail panel in with DOTween and fills in the
 * magic's icon, name, MP cost and battle description from the magic tables, then plays a sound.
 * The teaching guides refresh only when the animation ends.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UI_Magic_Box : MonoBehaviour
{
    public SpriteDatabase Database;
    public Image Icon;
    public UIText Name;
    public UIText Mp;
    public UIText Des;
    public UIText Titp;
    public UI_AddMagicPanel AddPanel;
    public UIText leveltext;

    public void Init(int magicId, int lv,int rank)
    {
        Transform child = transform.Find("Detail");
        // Starting from scale zero makes the 0.8 second OutBounce grow the panel to full size.
        child.localScale = Vector3.zero;
        child.DOScale(1f, 0.8f).SetEase(Ease.OutBounce).OnComplete(() =>
        {
            Globals.Instance.MTeachManager.RefreshAllTeach();
        });
        gameObject.SetActive(true);

        // The "Lv." label shows the rank argument, not lv.
        leveltext.text = "Lv." + rank;

        long index = GameMgr.combineIndex(magicId, lv);
        // The icon and name row is keyed by both the magic id and its level through combineIndex.
        g_magic_new gm_new = GameMgr.inst.g_magic_new_k[index];
        Icon.sprite = Database.find(gm_new.icon);
        Name.text = gm_new.name;
        int level = Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level;
        // The rank row must exist for this magic and rank, or the indexer throws.
        g_magic_rank gm_rank = GameMgr.inst.g_magic_rank_k[gm_new.magicId][rank];
        // Passive magics show a fixed text instead of an MP cost.
        if (gm_new.isPassive == 1)
        {
            Mp.text = Localization.findLocText("10061");
        }
        else
        {
            Mp.text = Localization.findLocText("12046") + Globals.Instance.mPlayerMagicManager.getMP(gm_new, gm_rank, level);
        }
        Des.text = Globals.Instance.mPlayerMagicManager.getMagicDesBattle(gm_new, gm_rank, level);
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
    }

    public void OnExitBtnClick()
    {
        this.gameObject.SetActive(false);
    }
}
