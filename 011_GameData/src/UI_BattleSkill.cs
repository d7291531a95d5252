/*
 * Floating status text for battle: BufferDescManager queues text for the player's side and the
 * enemy side separately and, from Update, spawns one BufferDescItem at a time per queue that rises
 * 40 units while fading, then deactivates itself once both queues are empty. Each item destroys
 * its own object 0.7 seconds after Initial. DamageDescItem behaves like BufferDescItem.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System;
using DG.Tweening;

public class BufferDescItem : MonoBehaviour {
    public UIText desc;
    public Image imageIcon;
    public void Initial(string des) {
        gameObject.SetActive(true);
        desc.text = des;
        StartCoroutine(AnimatorOver());
    }

    IEnumerator AnimatorOver() {
        yield return new WaitForSeconds(0.7f);
        Destroy(this.gameObject);
    }
}

public class BufferDescManager : MonoBehaviour {
    public BufferDescItem BufferDescItemPrefab;
    private List<string> selfDescLst = new List<string>();
    private List<string> enemyDescLst = new List<string>();

    private float mDelay = 0.5f;
    private float mDuration = 0.8f;
    private float mCurTime;

    private float mDelay2 = 0.5f;
    private float mDuration2 = 0.8f;
    private float mCurTime2;

    public void ShowDesc(string data, bool isSelf = true) {
        // Activating the object restarts Update, which stops running once RewardFinished has
        // deactivated it.
        gameObject.SetActive(true);
        if (isSelf) {
            selfDescLst.Add(data);
        } else {
            enemyDescLst.Add(data);
        }
    }

    void Update() {
        if (selfDescLst.Count > 0) {
            mCurTime -= Time.deltaTime;
            // The timer starts at 0, so the first queued entry spawns on the next frame; after
            // that it is reset to 0.5 and fires once it drops to 0.1, so entries appear about 0.4
            // seconds apart.
            if (mCurTime <= 0.1) {
                CheckRewardData();
                mCurTime = mDelay;
            }
        }

        if (enemyDescLst.Count > 0) {
            mCurTime2 -= Time.deltaTime;
            if (mCurTime2 <= 0.1) {
                CheckRewardDataEnemy();
                mCurTime2 = mDelay2;
            }
        }
    }

    void CheckRewardData() {
        string desc = selfDescLst[0];
        selfDescLst.RemoveAt(0);
        bool isEnd = false;
        // isEnd is fixed when this entry is taken; RewardFinished still re-checks both queues, so
        // text queued in the meantime keeps the object active.
        if (selfDescLst.Count <= 0) {
            isEnd = true;
        }
        var clone = GameObject.Instantiate(BufferDescItemPrefab);
        clone.transform.SetParent(gameObject.transform);
        clone.gameObject.transform.localPosition = new Vector3(0, -260, 0);
        clone.gameObject.transform.localScale = Vector3.one;
        clone.Initial(desc);
        // The prefab needs a CanvasGroup. The fade to 0.3 alpha starts after two thirds of 0.8,
        // about 0.53 seconds, while the position tween runs for the full 0.8 seconds.
        clone.GetComponent<CanvasGroup>().DOFade(0.3f, mDuration).SetDelay(mDuration / 3 * 2);
        UITween.begin(clone.gameObject, new UITweenLocalPostion() {
            duration = mDuration,
            from = new Vector3(0, -260, 0),
            to = new Vector3(0, -220, 0),
            cbFinished = () => {
                if (isEnd) {
                    RewardFinished();
                }
            }
        });
    }

    void CheckRewardDataEnemy() {
        string desc = enemyDescLst[0];
        enemyDescLst.RemoveAt(0);
        bool isEnd = false;
        if (enemyDescLst.Count <= 0) {
            isEnd = true;
        }
        var clone = GameObject.Instantiate(BufferDescItemPrefab);
        clone.transform.SetParent(gameObject.transform);
        // Enemy entries use the same timing but start 250 units up and rise to 290, where player
        // entries go from -260 to -220.
        clone.gameObject.transform.localPosition = new Vector3(0, 250, 0);
        clone.gameObject.transform.localScale = Vector3.one;
        clone.Initial(desc);
        clone.GetComponent<CanvasGroup>().DOFade(0.3f, mDuration).SetDelay(mDuration / 3 * 2);
        UITween.begin(clone.gameObject, new UITweenLocalPostion() {
            duration = mDuration,
            from = new Vector3(0, 250, 0),
            to = new Vector3(0, 290, 0),
            cbFinished = () => {
                if (isEnd) {
                    RewardFinished();
                }
            }
        });
    }

    void RewardFinished() {
        if (selfDescLst.Count <= 0 && enemyDescLst.Count <= 0) {
            gameObject.SetActive(false);
        }
    }
}

public class DamageDescItem : MonoBehaviour {
    public UIText desc;
    public Image imageIcon;
    public void Initial(string des) {
        gameObject.SetActive(true);
        desc.text = des;
        StartCoroutine(AnimatorOver());
    }

    IEnumerator AnimatorOver() {
        yield return new WaitForSeconds(0.7f);
        Destroy(this.gameObject);
    }
}
