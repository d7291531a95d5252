/*
 * Pops up the name and battle description of a buffer for five seconds or until clicked. The
 * description comes from the level and rank of the magic the buffer was cast from, looked up for
 * whichever side owns that magic.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UI_Battle_bufferNewTips : MonoBehaviour
{
    public UIText Name;
    public UIText Desc;


    public void Init(UI_Battle_Detail uiBattleDetail_, g_buffer buffer, bool isSelf, rennotia.PassiveSkillInfo info)
    {
        g_magic_new m = null;
        string output = string.Empty;
        // isSelf picks the self or enemy player level. The magic is looked up on Mine or Enemy: on
        // the self side, a self-targeting buffer reads Mine and others read Enemy, and on the
        // enemy side it is the reverse.
        if (isSelf)
        {
            int lv = uiBattleDetail_.Res.selfInfo.level;
            if (Globals.Instance.mPlayerMagicManager.IsForself(buffer.fromMagicId, buffer.Id))
            {
                LvAndRank lvR = uiBattleDetail_.Mine.getMagicLv(buffer.fromMagicId);
                // A magic that is unknown or at level 0 returns before the tip is shown or its
                // texts change.
                if (lvR == null || lvR.lv <= 0)
                {
                    return;
                }
                // Both tables are read with the indexer, so a missing magic id, rank or level
                // combination throws instead of skipping.
                var gr = GameMgr.inst.g_magic_rank_k[buffer.fromMagicId][lvR.rank];
                m = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(buffer.fromMagicId, lvR.lv)];
                output = Globals.Instance.mPlayerMagicManager.getMagicBufferDesBattle(buffer.desc, m, gr, lv);
            }
            else
            {
                LvAndRank lvR = uiBattleDetail_.Enemy.getMagicLv(buffer.fromMagicId);
                if (lvR == null || lvR.lv <= 0)
                {
                    return;
                }
                var gr = GameMgr.inst.g_magic_rank_k[buffer.fromMagicId][lvR.rank];
                m = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(buffer.fromMagicId, lvR.lv)];
                output = Globals.Instance.mPlayerMagicManager.getMagicBufferDesBattle(buffer.desc, m, gr, lv);
            }
        }
        else
        {
            int lv = uiBattleDetail_.Res.enemyInfo.level;
            if (Globals.Instance.mPlayerMagicManager.IsForself(buffer.fromMagicId, buffer.Id))
            {
                LvAndRank lvR = uiBattleDetail_.Enemy.getMagicLv(buffer.fromMagicId);
                if (lvR == null || lvR.lv <= 0)
                {
                    return;
                }
                var gr = GameMgr.inst.g_magic_rank_k[buffer.fromMagicId][lvR.rank];
                m = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(buffer.fromMagicId, lvR.lv)];
                output = Globals.Instance.mPlayerMagicManager.getMagicBufferDesBattle(buffer.desc, m, gr,lv);
            }
            else
            {
                LvAndRank lvR = uiBattleDetail_.Mine.getMagicLv(buffer.fromMagicId);
                if (lvR == null || lvR.lv <= 0)
                {
                    return;
                }
                var gr = GameMgr.inst.g_magic_rank_k[buffer.fromMagicId][lvR.rank];
                m = GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(buffer.fromMagicId, lvR.lv)];
                output = Globals.Instance.mPlayerMagicManager.getMagicBufferDesBattle(buffer.desc, m, gr, lv);
            }
        }
       
        
		// Activation comes first because a coroutine cannot start on an inactive object.
		gameObject.SetActive(true);
        Name.text = buffer.name;
        Desc.text = output;

        // Stopping the old timer lets a new tip restart the full five seconds.
        StopAllCoroutines();
        StartCoroutine(AnimatorOver());
    }
    IEnumerator AnimatorOver()
    {
        yield return new WaitForSeconds(5);
        gameObject.SetActive(false);
    }

    public void OnBtnClick()
    {
        gameObject.SetActive(false);
    }
}
