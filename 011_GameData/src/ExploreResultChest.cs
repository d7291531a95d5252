/*
 * Shows the rewards of an opened chest as a grid of item icons in a panel that bounces in. Close
 * hides it again and then runs the callback given to Init, so Init has to run first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

public class ExploreResultChest : MonoBehaviour {

	public ItemCommon itemPrefab;
	public GridLayoutGroup grid;

	public Transform transformShow;

	public GameObject black;

	System.Action cb;

	bool isOn;

	Dictionary<int,int> itemIdCountDic_ = new Dictionary<int, int>();

	public void Init(rennotia.GS2C_Chest_Open_Res res, System.Action callback)
	{
		isOn = false;
        
		//Show Item
		itemIdCountDic_.Clear();
		HelpUtil.DelListInfo(grid.transform);
		// Merges rewards by item id, so entries of item 5 with counts 3 and 2 become one icon
		// showing 5.
		for(int i = 0; i< res.chestReward.Count; i++)
		{
			if(itemIdCountDic_.ContainsKey(res.chestReward[i].rewardItem))
			{
				itemIdCountDic_[res.chestReward[i].rewardItem] = itemIdCountDic_[res.chestReward[i].rewardItem] + res.chestReward[i].rewardCount;
			}
			else
			{
				itemIdCountDic_.Add(res.chestReward[i].rewardItem, res.chestReward[i].rewardCount);
			}
		}
		gameObject.SetActive(true);
		foreach(int itemId in itemIdCountDic_.Keys)
		{
			ItemCommon item = Instantiate(itemPrefab);
			item.gameObject.SetActive(true);
			item.transform.SetParent(grid.transform,false);
			item.Init(itemId, itemIdCountDic_[itemId]);
		}

		transformShow.localScale = Vector3.zero;

		transformShow.DOScale(1.0f, 0.8f).SetEase(Ease.OutBounce).OnComplete(delegate {
			if(black != null)
			{
				black.SetActive(false);
			}
		});

		cb = callback;
	}

	public void Close()
	{
		// Ignores repeat calls while the 0.5 second shrink runs; Init clears the flag.
		if (isOn)
		{
			return;
		}
		isOn = true;

		transformShow.DOScale(0f, 0.5f).SetEase(Ease.InSine).OnComplete(delegate
		{
			gameObject.SetActive(false);

			cb();
		});
	}

}
