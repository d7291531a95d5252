/*
 * A quantity dialog for how many of one item to spend on a dark seed. ShowDialog resets state and
 * works out how much experience the seed still needs to reach the Upgrade_Exp of its rare's max
 * level. It caps the count at both the number of items needed to cover that and the number held.
 * The min, max, minus, add and typed-input handlers keep nCurrentNum within 1 to nMaxNum and
 * redisplay the total experience, clamped to the remaining amount. Ok reclamps the typed text and
 * passes the count to the ok callback; cancel calls the cancel callback; both then hide the
 * dialog.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class DarkSeedChoice : MonoBehaviour
{
		public Image ItemIcon;

		public UIText ExpNum;

		public UIText ItemMaxNum;

		public UIText AvailableNum;

		public InputField UseNumText;

		public UIText TotalExpNum;

		/// <summary>
		/// Upper bound for the count: items needed to cover the remaining experience, at least 1,
		/// then lowered to the number held.
		/// </summary>
		private int nMaxNum;

		private int nUseMaxNum;

		private int nItemId;

		private int nCurrentNum = 1;

		private System.Action nCancelAction;

		private System.Action<int> nOkAction;

		/// <summary>
		/// Experience still needed to reach the max level's Upgrade_Exp; every displayed total is
		/// capped at it.
		/// </summary>
		private int nMaxTotalExpNum;

		/// <summary>
		/// Experience per item, taken from the item row's Beauty_Score and used by every button
		/// handler.
		/// </summary>
		private int nItemExp = 1;

		public void ShowDialog (GS2C_Dark_Seed_Info_Res.DarkSeedInfo v, ItemSlotData itemData, System.Action cancel, System.Action<int> ok)
		{
				// Reset runs first so callbacks and counts from an earlier opening don't carry
				// over; nItemExp is not reset but is overwritten a few lines below.
				this.Reset ();
				g_dark_seed_rare gRareData = GameMgr.inst.g_dark_seed_rare_k[v.darkSeedID][v.rare];
				// The level row is looked up at the rare's Max_Level, not the current level, so
				// the remaining amount spans every level up to the cap.
				g_dark_seed_level gLevelData = GameMgr.inst.g_dark_seed_level_k [v.darkSeedID] [gRareData.Max_Level];
				this.nMaxTotalExpNum = gLevelData.Upgrade_Exp - v.exp;
				this.nItemId = itemData.MItemData.BasicData.LogicID;
				g_item gItemData = GameMgr.inst.g_item_k [this.nItemId];
				if (gItemData != null) {
						this.ItemIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon (gItemData.Icon);
				}
				this.nItemExp = gItemData.Beauty_Score;
				this.ExpNum.text = gItemData.Beauty_Score.ToString();
				this.ItemMaxNum.text = itemData.MItemData.BasicData.Count.ToString ();
				this.UseNumText.text = this.nCurrentNum.ToString ();

				// Example: 250 remaining with 100 per item gives ceil(2.5) = 3; holding 20 leaves
				// nMaxNum at 3, holding 2 lowers it to 2. Multiplying by 1.0f avoids integer
				// division.
				int tempNum = Mathf.CeilToInt (this.nMaxTotalExpNum * 1.0f / gItemData.Beauty_Score);
				// A remaining amount of zero or less rounds to 0 or below, so nMaxNum becomes 1.
				this.nMaxNum = ((tempNum < 1) ? 1 : tempNum);
				if (this.nMaxNum > itemData.MItemData.BasicData.Count) {
						this.nMaxNum = itemData.MItemData.BasicData.Count;
				}
				this.AvailableNum.text = this.nMaxNum.ToString ();

				// Example: one item worth 100 with 60 remaining shows 60, not 100.
				int tempExp = this.nCurrentNum * gItemData.Beauty_Score;
				if (tempExp > this.nMaxTotalExpNum) {
						tempExp = this.nMaxTotalExpNum;
				}
				this.TotalExpNum.text = tempExp.ToString();
				this.nCancelAction = cancel;
				this.nOkAction = ok;
				base.gameObject.SetActive (true);
		}

		public void OnClickMinBtn ()
		{
				this.nCurrentNum = 1;
				this.UseNumText.text = this.nCurrentNum.ToString ();

				int tempExp = this.nCurrentNum * this.nItemExp;
				if (tempExp > this.nMaxTotalExpNum) {
						tempExp = this.nMaxTotalExpNum;
				}
				this.TotalExpNum.text = tempExp.ToString();
		}

		public void OnClickMaxBtn ()
		{
				this.nCurrentNum = this.nMaxNum;
				this.UseNumText.text = this.nMaxNum.ToString ();

				int tempExp = this.nCurrentNum * this.nItemExp;
				if (tempExp > this.nMaxTotalExpNum) {
						tempExp = this.nMaxTotalExpNum;
				}
				this.TotalExpNum.text = tempExp.ToString();
		}

		public void OnClickMinusBtn ()
		{
				// The count never goes below 1, so this button does nothing at 1.
				if (this.nCurrentNum <= 1) {
						return;
				}
				this.nCurrentNum--;
				this.UseNumText.text = this.nCurrentNum.ToString ();

				int tempExp = this.nCurrentNum * this.nItemExp;
				if (tempExp > this.nMaxTotalExpNum) {
						tempExp = this.nMaxTotalExpNum;
				}
				this.TotalExpNum.text = tempExp.ToString();
		}

		public void OnClickAddBtn ()
		{
				// The count stops at nMaxNum.
				if (this.nCurrentNum >= this.nMaxNum) {
						return;
				}
				this.nCurrentNum++;
				this.UseNumText.text = this.nCurrentNum.ToString ();

				int tempExp = this.nCurrentNum * this.nItemExp;
				if (tempExp > this.nMaxTotalExpNum) {
						tempExp = this.nMaxTotalExpNum;
				}
				this.TotalExpNum.text = tempExp.ToString();
		}

		public void UpdateGiveNum ()
		{
				// The typed value is clamped to 1 to nMaxNum and written back, so the field shows
				// the count that will be sent.
				int tempInt = StrParser.ParseDecInt (this.UseNumText.text, 1);
				if (tempInt < 1) {
						tempInt = 1;
				} else if(tempInt > this.nMaxNum){
						tempInt = this.nMaxNum;
				}
				this.nCurrentNum = tempInt;
				this.UseNumText.text = this.nCurrentNum.ToString ();

				int tempExp = this.nCurrentNum * this.nItemExp;
				if (tempExp > this.nMaxTotalExpNum) {
						tempExp = this.nMaxTotalExpNum;
				}
				this.TotalExpNum.text = tempExp.ToString();
		}

		public void OnClickCancelBtn ()
		{
				if (this.nCancelAction != null) {
						this.nCancelAction ();
				}
				base.gameObject.SetActive (false);
		}

		public void OnClickOkBtn ()
		{
				// Rereads the input field first so a typed value is clamped before the callback
				// receives it.
				this.UpdateGiveNum ();
				if (this.nCurrentNum > this.nMaxNum) {
						this.nCurrentNum = this.nMaxNum;
				}
				if (this.nOkAction != null) {
						this.nOkAction (this.nCurrentNum);
				}
				base.gameObject.SetActive (false);
		}

		/// <summary>
		/// Clears the shown fields, the counters and both callbacks.
		/// </summary>
		private void Reset ()
		{
				this.ItemIcon.sprite = null;
				this.ItemMaxNum.text = string.Empty;
				this.UseNumText.text = string.Empty;
				this.nMaxNum = 0;
				this.nItemId = 0;
				this.nCurrentNum = 1;
				this.nMaxTotalExpNum = 0;
				this.nCancelAction = null;
				this.nOkAction = null;
		} 
}
