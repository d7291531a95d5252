/*
 * Shows the level-up panel: ShowLevelUp starts the BG child at scale 0, activates the object,
 * bounces BG to full size over 0.8 s and fills it through Initial. Initial rebuilds four stat rows
 * comparing the feat rows for NewLevel and NewLevel - 1, then passes the new level to
 * TDGASetUserLevel. The close button sets NewLevel back to 0, shrinks BG over 0.5 s and
 * deactivates the object when that tween completes.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

public class UI_LevelUp : MonoBehaviour
{
	public Image ImageTitle;
	public UIText textTitle;

	public LevelUpItem LevelUpItemPrefab;
	public Button buttonClose;
	public Transform grid;

	private List<LevelUpItem> levelUpItemList=new List<LevelUpItem>();

	void Awake()
	{
		buttonClose.onClick.AddListener (() => {
			Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel=0;
			Transform BG = transform.Find("BG");
			BG.DOScale(0, 0.5f).SetEase(Ease.InSine).OnComplete(()=>{gameObject.SetActive(false);});
		});
	}

	public void ShowLevelUp()
	{
		Transform BG = transform.Find("BG");
		BG.localScale = Vector3.zero;
		gameObject.SetActive(true);
		BG.DOScale(1, 0.8f).SetEase(Ease.OutBounce);
		Initial ();
	}
		
	void Initial()
	{
		// Rows from an earlier showing are destroyed so repeated calls do not stack rows.
		for(int i=0;i<levelUpItemList.Count;i++)
		{
			Destroy(levelUpItemList[i].gameObject);
		}
		levelUpItemList.Clear();

		textTitle.format (Localization.findLocText("1027"),Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel.ToString());
		// Both NewLevel and NewLevel - 1 must be keys of g_role_rank_feat_k; with NewLevel 5 the
		// rows compare level 4 to level 5.
		g_role_rank_feat nfeat = GameMgr.inst.g_role_rank_feat_k [(short)Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel];
		g_role_rank_feat ofeat = GameMgr.inst.g_role_rank_feat_k [(short)(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel-1)];

		LevelUpItem lvItem = GameObject.Instantiate (LevelUpItemPrefab);
		lvItem.gameObject.SetActive (true);
		// Each row is labelled by a numeric id written as its name text.
		lvItem.Name = 10009;
		lvItem.Old = ofeat.HPMax;
		lvItem.New = nfeat.HPMax;
		lvItem.transform.SetParent (grid,false);
		levelUpItemList.Add (lvItem);

		lvItem = GameObject.Instantiate (LevelUpItemPrefab);
		lvItem.gameObject.SetActive (true);
		lvItem.Name = 10010;
		lvItem.Old = ofeat.MPMax;
		lvItem.New = nfeat.MPMax;
		lvItem.transform.SetParent (grid,false);
		levelUpItemList.Add (lvItem);

		lvItem = GameObject.Instantiate (LevelUpItemPrefab);
		lvItem.gameObject.SetActive (true);
		lvItem.Name = 10011;
		lvItem.Old = ofeat.Attack;
		lvItem.New = nfeat.Attack;
		lvItem.transform.SetParent (grid,false);
		levelUpItemList.Add (lvItem);

		lvItem = GameObject.Instantiate (LevelUpItemPrefab);
		lvItem.gameObject.SetActive (true);
		lvItem.Name = 10012;
		lvItem.Old = ofeat.Defence;
		lvItem.New = nfeat.Defence;
		lvItem.transform.SetParent (grid,false);
		levelUpItemList.Add (lvItem);

		Singleton<Globals>.Instance.MGameDataManager.TDGASetUserLevel (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.NewLevel);
	}

    void OnDestroy()
    {
    }
}
