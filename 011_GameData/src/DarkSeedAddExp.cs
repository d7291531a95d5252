/*
 * Drives a panel that feeds items to one dark seed to raise its experience. Init takes the seed's
 * server info and looks up its level and rare config rows. It fills the level text, the progress
 * slider and the current and next bonus texts, then rebuilds the item grid from the gift bag
 * slots. Turning on an item toggle stores that slot as the selection and shows its icon, name and
 * description. OnClickAddExp hands the seed and the selected slot to the DarkSeedChoice dialog,
 * whose ok callback sends the add-exp request; at max level it shows a tip instead.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DarkSeedAddExp : MonoBehaviour
{
		public DarkSeedItem MDarkSeedItem;

		public UIText AddExpLevel;

		public Slider ExpSlider;

		public UIText ExpSliderText;

		public UIText CurrentAdd;

		public UIText NextAdd;

		public Image Icon;

		public UIText ItemName;

		public UIText ItemDesc;

		public ToggleGroup ItemGroupTrans;

		public BagItemPrefab MBagItemPrefab;

		public DarkSeedChoice MDarkSeedChoice;

		private GS2C_Dark_Seed_Info_Res.DarkSeedInfo mCurrentDarkSeedInfo;

		/// <summary>
		/// Selected item slot, written only by ShowItemInfo when an item toggle turns on and read
		/// by OnClickAddExp.
		/// </summary>
		private ItemSlotData MItemSlotData;

		/// <summary>
		/// Set by Init; when true OnClickAddExp shows a tip and never opens the choice dialog.
		/// </summary>
		private bool isMaxLevel;

		public void Init (GS2C_Dark_Seed_Info_Res.DarkSeedInfo v)
		{
				this.mCurrentDarkSeedInfo = v;
				this.MDarkSeedItem.AddExpInit (v);
				g_dark_seed_open gOpenData = GameMgr.inst.g_dark_seed_open_k [v.darkSeedID];
				// The level row is keyed by seed ID then current level, and the rare row by seed
				// ID then rare; the rare row supplies Max_Level.
				g_dark_seed_level gLevelData = GameMgr.inst.g_dark_seed_level_k [v.darkSeedID] [v.level];
				g_dark_seed_rare gData = GameMgr.inst.g_dark_seed_rare_k [v.darkSeedID] [v.rare];
				this.AddExpLevel.text = string.Format (Localization.findLocText ("36029"), v.level, gData.Max_Level);
				// At or above the rare's max level the bar is pinned full and the text divides by
				// Upgrade_Exp instead of Next_Upgrade_Exp.
				if (v.level >= gData.Max_Level) {
						this.ExpSlider.value = 1f;
						this.ExpSliderText.text = v.exp.ToString () + "/" + gLevelData.Upgrade_Exp.ToString ();
						this.isMaxLevel = true;
				} else {
						// Example: exp 30 with Next_Upgrade_Exp 120 gives a slider value of 0.25.
						this.ExpSlider.value = (float)v.exp * 1f / (float)gLevelData.Next_Upgrade_Exp;
						this.ExpSliderText.text = v.exp.ToString () + "/" + gLevelData.Next_Upgrade_Exp.ToString ();
						this.isMaxLevel = false;
				}
				this.CurrentAdd.text = Localization.findLocText (gLevelData.Current_Desc);
				this.NextAdd.text = Localization.findLocText (gLevelData.Next_Desc);

				this.LoadEnergyItemInfo ();

				base.gameObject.SetActive (true);
		}

		private void LoadEnergyItemInfo ()
		{
				// Only the first matching item's toggle is switched on, which fires its listener
				// from LoadEnergyItem and so selects and shows that item.
				bool isOn = true;
				int count = 0;
				HelpUtil.DelListInfo (this.ItemGroupTrans.transform);
				List<ItemSlotData> list = ItemDataManager.Instance.GetItemDataList (ItemSlotType.GIFT_MASS_BAG);
				using (List<ItemSlotData>.Enumerator enumerator = list.GetEnumerator()) {
						while (enumerator.MoveNext()) {
								ItemSlotData current = enumerator.Current;
								// Slots with no item data or a LogicID of zero or less are skipped
								// before the item table lookup.
								if (current != null && current.MItemData != null && current.MItemData.BasicData.LogicID > 0) {
										g_item gItemData = GameMgr.inst.g_item_k [current.MItemData.BasicData.LogicID];
										if (gItemData.Item_Type == 15 && gItemData.Item_Type_Small == 42) {
												BagItemPrefab itemPrefab = this.LoadEnergyItem (current);
												if (isOn) {
														isOn = false;
														itemPrefab.Btn.isOn = true;
												}
												count++;
										}
								}
						}
				}
				// Pads the grid with empty cells up to 15; 4 matching items add 11 empty cells,
				// and 15 or more add none.
				int num2 = 15 - count;
				if (num2 > 0) {
						for (int i = 0; i < num2; i++) {
								BagItemPrefab bagItemPrefab = UnityEngine.Object.Instantiate (this.MBagItemPrefab) as BagItemPrefab;
								bagItemPrefab.transform.SetParent (this.ItemGroupTrans.transform, false);
								bagItemPrefab.Btn.group = this.ItemGroupTrans;
								// Empty cells get no value-changed listener, so turning one on
								// leaves the previous selection in MItemSlotData.
								bagItemPrefab.InitNoItem ();
						}
				}

		}

		private BagItemPrefab LoadEnergyItem (ItemSlotData v)
		{
				BagItemPrefab bagItemPrefab = UnityEngine.Object.Instantiate (this.MBagItemPrefab) as BagItemPrefab;
				bagItemPrefab.transform.SetParent (this.ItemGroupTrans.transform, false);
				bagItemPrefab.Btn.group = this.ItemGroupTrans;
				bagItemPrefab.InitData (v);
				// The listener captures this slot, and only the on transition updates the
				// selection, so switching off the old toggle in the group does nothing.
				bagItemPrefab.Btn.onValueChanged.AddListener (delegate(bool arg0) {
						if (arg0) {
								this.ShowItemInfo (v);
						}
				});
				return bagItemPrefab;
		}

		private void ShowItemInfo (ItemSlotData v)
		{
				g_item gData = GameMgr.inst.g_item_k [v.MItemData.BasicData.LogicID];
				this.Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon (gData.Icon);
				this.ItemName.text = gData.Item_Name;
				this.ItemDesc.text = gData.Item_Des;
				this.MItemSlotData = v;
		}

		public void OnClickAddExp ()
		{
				if (this.isMaxLevel) {
						Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips (36012);
						return;
				}
				// The cancel callback hides the dialog; the ok callback gets the count the dialog
				// settled on and sends the seed ID, the item's LogicID and that count.
				this.MDarkSeedChoice.ShowDialog (this.mCurrentDarkSeedInfo, this.MItemSlotData, delegate {
						this.MDarkSeedChoice.gameObject.SetActive (false);
				}, delegate(int num) {
						NetSender.Instance.RequestDarkSeedAddExpReq (this.mCurrentDarkSeedInfo.darkSeedID, this.MItemSlotData.MItemData.BasicData.LogicID, num);
				});
		}

		public void OnClickBack ()
		{
				base.gameObject.SetActive (false);
		}
}
