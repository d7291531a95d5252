/*
 * Battle result popup: Init plays a scale-in on the child named Detail, clears previous reward
 * entries, and builds one entry per resource reward, with item rewards in the item grid and other
 * types in the resource row.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class UI_Battle_BattleRelult : MonoBehaviour {
    private List<rennotia.ResourceRewards> resourceRewards;
    public Transform resourceGroup,itemGroup;

    public RectTransform Bg1;

    public UI_Battle_Victory_Money MoneyPerfab;
    public UI_Battle_VictoryItem ItemPerfab;
    public GameObject scrollviewItems;

    private int itemH = 530;
    private int itemNull = 440;
    public void Init(rennotia.GS2C_Battle_Result_Res res) {
        //弹出界面需要做动画
        Transform detail = transform.Find("Detail");
        detail.localScale = Vector3.zero;
        // The child named Detail must exist; it scales from zero to full size over 0.8 seconds
        // with a bounce.
        detail.DOScale(1, 0.8f).SetEase(Ease.OutBounce);
        gameObject.SetActive(true);
        resourceRewards = res.resourceReward;
        //删除旧的物品
        for (int i = 0; i < resourceGroup.childCount; i++) {
            Destroy(resourceGroup.GetChild(i).gameObject);
        }
        for (int i = 0; i < itemGroup.childCount; i++) {
            Destroy(itemGroup.GetChild(i).gameObject);
        }

        scrollviewItems.SetActive(false);
        //相应字段设置
        for (int i = 0; i < resourceRewards.Count; i++) {
            // Type 901 entries are items looked up in the item table; an unknown id shows a tip
            // instead of an entry but still reveals the item scroll view.
            if (resourceRewards[i].rewardType == 901) {
                int itemId = resourceRewards[i].rewardItem;
                if (GameMgr.inst.g_item_k.ContainsKey(itemId)) {
                    g_item g_Item = GameMgr.inst.g_item_k[itemId];
                    var clone = GameObject.Instantiate(ItemPerfab);
                    clone.transform.SetParent(itemGroup, false);
                    clone.Init(g_Item , resourceRewards[i].rewardCount);
                } else {
                    UIWindowMgr.showTips("90003", true);
                }
                scrollviewItems.SetActive(true);
            } else {
                var clone = GameObject.Instantiate(MoneyPerfab);
                clone.transform.SetParent(resourceGroup, false);
                // Each new resource entry is moved to the front, so entries appear in reverse
                // order of the reward list.
                clone.transform.SetSiblingIndex(0);
                clone.Init(resourceRewards[i].rewardCount, resourceRewards[i].rewardType);
                clone.gameObject.SetActive(true);
            }
        }
    }


}
