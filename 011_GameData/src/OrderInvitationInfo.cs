/*
 * Lets the player pick girls to invite, up to a cap read from the shop-rank table.
 * ShowOrderInvitationInfo copies the incoming ids into mInvitationGirlList. It then builds one
 * candidate row per girl whose GirlStatus is true and draws the slot row. Each row's invite and
 * cancel buttons add or remove that girl's id, then redraw the slot row through
 * LoadCurrentInvitationGirl. OnClickOkInvitationBtn sends the current selection.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Object = UnityEngine.Object;

public class OrderInvitationInfo : MonoBehaviour {
	public Transform InvitationUIGrid;
	public InvitationItem InvitationItemPrefab;
	public UIText InvitationTotalNum;
	public Transform GirlInvitationUIGrid;
	public GameObject GirlInvitationItem;
	public Button OkInvitationBtn;

	/// <summary>
	/// The cap on selections, replaced by the rank-table value on each show.
	/// </summary>
	private int maxInvitationNum = 1;
	private List<long> mInvitationGirlList = new List<long>();

	public void ShowOrderInvitationInfo(int shopRank,List<long> InvitationGirlList)
	{
		maxInvitationNum = GameMgr.inst.g_flower_shop_exp_k [shopRank].Invitation_Num;
		// Copying keeps later clicks from changing the caller's list.
		mInvitationGirlList.Clear ();
		foreach (long girlId in InvitationGirlList) {
			mInvitationGirlList.Add (girlId);
		}
		HelpUtil.DelListInfo (InvitationUIGrid);
		Dictionary<long,GirlData> mWarShipDataList = Globals.Instance.MGameDataManager.MPlayerData.GetWarshipDataList();
		foreach(var v in mWarShipDataList)
		{
			if (v.Value.BasicData.GirlStatus){
				LoadInvitationItem(v);
			}
		}
		LoadCurrentInvitationGirl ();
	}
	private void LoadInvitationItem(KeyValuePair<long, GirlData> v)
	{
		InvitationItem item = Object.Instantiate (InvitationItemPrefab);
		item.transform.SetParent (InvitationUIGrid, false);
		item.Init (v.Value);
		item.gameObject.SetActive (true);
		// The initial button state mirrors whether the girl is already selected.
		if (mInvitationGirlList.Contains (v.Key)) {
			item.CancelBtn.gameObject.SetActive (true);
			item.InvitationBtn.gameObject.SetActive (false);
		} else {
			item.CancelBtn.gameObject.SetActive (false);
			item.InvitationBtn.gameObject.SetActive (true);
		}
		// Each closure captures its own v and item, so the buttons act only on their row's girl.
		item.InvitationBtn.onClick.AddListener (() => {
			// A click at the cap does nothing, leaving the buttons unchanged.
			if(mInvitationGirlList.Count >= maxInvitationNum)
			{
				return;
			}
			if (!mInvitationGirlList.Contains (v.Key)) {
				mInvitationGirlList.Add (v.Key);
			}
			item.CancelBtn.gameObject.SetActive (true);
			item.InvitationBtn.gameObject.SetActive (false);
			LoadCurrentInvitationGirl ();
		});
		item.CancelBtn.onClick.AddListener (() => {
			if (mInvitationGirlList.Contains (v.Key)) {
				mInvitationGirlList.Remove (v.Key);
			}
			item.CancelBtn.gameObject.SetActive (false);
			item.InvitationBtn.gameObject.SetActive (true);
			LoadCurrentInvitationGirl ();
		});
	}

	/// <summary>
	/// Draws one slot per entry in the slot table, and slot i reads key i+1. For example, with 3
	/// entries, a cap of 2 and one girl chosen, slot 0 shows her icon, slot 1 is empty and slot 2
	/// shows its lock tip.
	/// </summary>
	private void LoadCurrentInvitationGirl()
	{
		HelpUtil.DelListInfo (GirlInvitationUIGrid);
		for (int i = 0; i < GameMgr.inst.g_flower_invitation_slot_k.Count; i++) {
			GameObject obj = Instantiate (GirlInvitationItem);
			obj.transform.SetParent (GirlInvitationUIGrid, false);
			obj.SetActive (true);
			Button InvitationBtn = obj.transform.Find ("InvitationBtn").GetComponent<Button> ();
			UIText Lock = obj.transform.Find ("Lock").GetComponent<UIText> ();
			GameObject addObj = obj.transform.Find ("Image").gameObject;
			GameObject CancelObj = obj.transform.Find ("AddObj").gameObject;
			Image aImage = addObj.transform.Find ("Icon").GetComponent<Image> ();
			// These objects start hidden and stay hidden for every slot here.
			CancelObj.SetActive (false);
			InvitationBtn.gameObject.SetActive (false);
			if (GameMgr.inst.g_flower_invitation_slot_k.ContainsKey (i + 1)) {
				if (maxInvitationNum > i) {
					if (mInvitationGirlList.Count > i) {
						// Slots fill in selection order. If the lookup returns null, the icon
						// keeps its prefab sprite but is still shown.
						GirlData aGirl = Globals.Instance.MGameDataManager.MPlayerData.GetGirlData (mInvitationGirlList [i]);
						if (aGirl != null) {
							aImage.sprite = Globals.Instance.mSpriteDatabaseManager.getPlayerIcon (aGirl.BasicData.Icon);
						}
						addObj.SetActive (true);
					} else {
						addObj.SetActive (false);
						Lock.gameObject.SetActive (false);
					}
				} else {
					g_flower_invitation_slot invitationSlot = GameMgr.inst.g_flower_invitation_slot_k [i + 1];
					addObj.SetActive (false);
					Lock.gameObject.SetActive (true);
					Lock.text = Localization.findLocText (invitationSlot.openTips);
				}
			}
		}
		// The total is the number of selected girls over the number of slot-table entries, not
		// over the cap.
		InvitationTotalNum.text = Localization.findLocText ("34005")+mInvitationGirlList.Count+"/"+GameMgr.inst.g_flower_invitation_slot_k.Count;
	}

	public void OnClickOkInvitationBtn()
	{
		NetSender.Instance.RequestFlowerInvitationGirlReq (mInvitationGirlList);
	}
}
