/*
 * Queues rewards and shows them one at a time. Each queued entry spawns a SingleDropItem that
 * rises from y -500 to 60 over 2 s and is destroyed when the move ends.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SingleDropManager : MonoBehaviour {

    public SingleDropItem SingleDropItemPrefab;
    private float mCurTime = 0f;
    private float mDelay = 0.6f;
    private float mDuration = 2f;


    private List<PlayerRewardData.PlayerRewardDataParam> playerRewardDataParamList = new List<PlayerRewardData.PlayerRewardDataParam>();

    public void ShowReward(PlayerRewardData.PlayerRewardDataParam data)
    {
        playerRewardDataParamList.Add(data);
    }

    /// <summary>
    /// mCurTime starts at 0, so the first reward appears on the next frame and later ones follow
    /// every 0.6 s. The countdown only runs while the queue holds entries.
    /// </summary>
    void Update()
    {
        if (playerRewardDataParamList.Count > 0)
        {
            mCurTime -= Time.deltaTime;
            if (mCurTime <= 0)
            {
                CheckRewardData();
                mCurTime = mDelay;
            }
        }
    }

    void CheckRewardData()
    {
        var _rewardDatas = playerRewardDataParamList[0];
            
        playerRewardDataParamList.RemoveAt(0);
        var item = (SingleDropItem)(GameObject.Instantiate(SingleDropItemPrefab));
        item.transform.SetParent(this.gameObject.transform);
        item.gameObject.transform.localPosition = new Vector3(0, -500, 0);
        item.gameObject.transform.localScale = Vector3.one;
        item.Initial((GameEnumManager.PlayerAtrtrEnum)_rewardDatas.itemType, (GameEnumManager.RewardSourceType)_rewardDatas.sourceType, _rewardDatas.itemId, _rewardDatas.itemCount, _rewardDatas.girlID);
        // The prefab needs a CanvasGroup. Its fade starts after 2/3 of 2 s (about 1.33 s), so the
        // item is destroyed a third of the way into the 2 s fade.
        item.GetComponent<CanvasGroup>().DOFade(0.5f, mDuration).SetDelay(mDuration / 3 * 2); ;

        UITween.begin(item.gameObject, new UITweenLocalPostion
        {
            duration = mDuration,
            from = new Vector3(0, -500, 0),
            to = new Vector3(0, 60, 0),
            cbFinished = () =>
            {
                GameObject.Destroy(item.gameObject);
            }
        });
    }

    void RewardFinished()
    {
    }
}
