/*
 * Fills a magic tooltip and hides it after five seconds or on a click. Init finds the rank row by
 * magic id and then rank, and takes the level from the side the magic belongs to. It passes magic,
 * rank row and level to the player magic manager to build the MP and description text. Passive
 * magic hides the MP value.
 */
using rennotia;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class UI_Battle_NewTips : MonoBehaviour {
    [SerializeField]
    public UIText Name;
    [SerializeField]
    public UIText Lv;
    [SerializeField]
    public UIText Desc;
    [SerializeField]
    public UIText Mp;
    [SerializeField]
    public UIText NeedMpDesc;
    private float num1;
    private float num2;
    private float num3;
    public void Init(g_magic_new magic,bool isSelf,GS2C_BattleNew_Res res,int magicRank)
    {
        this.gameObject.SetActive(true);
        this.Name.text = magic.name;
        // Shows the magic's level, a localized word, then the rank as "Lv.".
        this.Lv.text = magic.level.ToString() + Localization.findLocText("10051") + "  Lv." + magicRank.ToString();
        g_magic_rank g_magic_rank = GameMgr.inst.g_magic_rank_k[magic.magicId][magicRank];
        // Both branches replace this default of 1.
        int level = 1;
        if (isSelf)
        {
            level = res.selfInfo.level;
        }
        else
        {
            level = res.enemyInfo.level;
        }
        // Passive magic has no MP cost, so only the label changes and the value is hidden.
        if (magic.isPassive == 1)
        {
            this.NeedMpDesc.text = "10061";
            this.Mp.gameObject.SetActive(false);
        }
        else
        {
            this.NeedMpDesc.text = "14002";
            this.Mp.gameObject.SetActive(true);
            this.Mp.text = Singleton<Globals>.Instance.mPlayerMagicManager.getMP(magic, g_magic_rank, level);
        }
        this.Desc.text = Singleton<Globals>.Instance.mPlayerMagicManager.getMagicDesBattle(magic, g_magic_rank, level);
        // Each open stops any earlier timer and starts a new five-second timer.
        StopAllCoroutines();
        StartCoroutine(AnimatorOver());
    }
    /// <summary>
    /// Hides the panel after five seconds unless a later Init has stopped it.
    /// </summary>
    private IEnumerator AnimatorOver()
    {
        yield return new WaitForSeconds(5);
        gameObject.SetActive(false);
    }
    /// <summary>
    /// Deactivating the object also ends the pending timer, since Unity stops coroutines on an
    /// inactive object.
    /// </summary>
    public void OnBtnClick()
    {
        this.gameObject.SetActive(false);
    }
}
