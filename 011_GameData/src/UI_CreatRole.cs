/*
 * Runs a naming window used to create the player and to name or rename the player or a girl, plus
 * an icon picker for the player's identity icon. Awake splits three comma-separated text assets
 * into surname, boy-name and girl-name lists. ShowCreateName sets the title, shows Back only for
 * the rename types, stores the type and girl ID, and fills in a random name. OnClickGiveNameBtn
 * then sends the request that matches mCurrentType. ShowChoiceIcon builds one toggle per identity
 * row and selects the first; ChoiceIconBtn returns to the player-name panel with the chosen icon
 * kept for the create request.
 */
using rennotia;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UI_CreatRole : MonoBehaviour
{
		public InputField InputName;

		public UIText title;

		public TextAsset SurName;

		public TextAsset BoyName;

		public TextAsset GirlName;

		public GameObject IconPanel;

		public GameObject CreateNamePanel;

		public Button CreateNameBtn;

		public Button ChoiceIconBtn;

		public Image IconImage;

		public UIText IconName;

		public ToggleGroup IconUIGrid;

		public GameObject ChoiceIconItem;

		public SpriteDatabase IconDatabase;

		/// <summary>
		/// Name lists built in Awake and indexed at random by OnRandomBtn.
		/// </summary>
		private string[] SurNameLen;

		private string[] BoyNameLen;

		private string[] GirlNameLen;

		/// <summary>
		/// Identity icon name set by the icon toggles and sent with the create-player request; it
		/// starts empty.
		/// </summary>
		private string ChoiceIconName = string.Empty;

		public UI_CreatRole.NameType mCurrentType = UI_CreatRole.NameType.PlayerName;

		public Button BackBtn;

		/// <summary>
		/// Girl logic ID passed to ShowCreateName, -1 for player names, used to look up the girl's
		/// WarShipID.
		/// </summary>
		private int mCurrentGirlID = 0;

		private void Awake ()
		{
				this.ChoiceIconBtn.onClick.AddListener (delegate {
						this.OnClickChoiceIcon ();
				});
				this.BackBtn.onClick.AddListener (delegate {
						UIWindowMgr.close (this, false);
				});
				// Splits on commas, so "a,b," gives three entries, the last one empty.
				this.SurNameLen = this.SurName.text.Split (new char[] {
						','
				});
				this.BoyNameLen = this.BoyName.text.Split (new char[] {
						','
				});
				this.GirlNameLen = this.GirlName.text.Split (new char[] {
						','
				});
		}

		public void ShowCreateName (UI_CreatRole.NameType type, int girlId = -1)
		{
				this.CreateNamePanel.SetActive (true);
				this.IconPanel.SetActive (false);
				if (type == UI_CreatRole.NameType.GirlName || type == UI_CreatRole.NameType.UpdateGirlName) {
						this.title.text = Localization.findLocText ("1059");
				} else {
						this.title.text = Localization.findLocText ("1060");
				}
				// Only the two update types show Back, so first-time naming has no back button
				// here.
				if (type == UI_CreatRole.NameType.UpdateGirlName || type == UI_CreatRole.NameType.UpdatePlayerName) {
						this.BackBtn.gameObject.SetActive (true);
				} else {
						this.BackBtn.gameObject.SetActive (false);
				}
				this.mCurrentType = type;
				this.mCurrentGirlID=girlId;
				// The random name is drawn after mCurrentType is set, so the matching pair of
				// lists is used.
				this.OnRandomBtn ();
		}

		public void ShowChoiceIcon ()
		{
				this.CreateNamePanel.SetActive (false);
				this.IconPanel.SetActive (true);
				bool isOn = true;
				HelpUtil.DelListInfo (this.IconUIGrid.transform);
				// The first identity visited in the dictionary's order is switched on, which fires
				// its listener and sets ChoiceIconName and the preview.
				foreach (KeyValuePair<int, g_identity> current in GameMgr.inst.g_identity_k) {
						Toggle toggle = this.LoadPlayerIcon (current.Value);
						if (isOn) {
								toggle.isOn = true;
								isOn = false;
						}
				}
		}

		private Toggle LoadPlayerIcon (g_identity identity)
		{
				GameObject gameObject = UnityEngine.Object.Instantiate (this.ChoiceIconItem) as GameObject;
				gameObject.transform.SetParent (this.IconUIGrid.transform, false);
				Toggle component = gameObject.transform.GetComponent<Toggle> ();
				component.group = this.IconUIGrid;
				// The toggle prefab must have an Image at the child path Bg/Icon.
				Image component2 = gameObject.transform.Find ("Bg").transform.Find ("Icon").GetComponent<Image> ();
				component2.sprite = this.IconDatabase.find (identity.Identity_Icon);
				// The listener captures this identity, so only the toggle turning on overwrites
				// the chosen icon, preview and name.
				component.onValueChanged.AddListener (delegate (bool arg0) {
						if (arg0) {
								this.ChoiceIconName = identity.Identity_Icon;
								this.IconImage.sprite = this.IconDatabase.find (this.ChoiceIconName);
								this.IconName.text = identity.Identity_Name;
						}
				});
				return component;
		}

		public void OnClickChoiceIcon ()
		{
				this.ShowCreateName (UI_CreatRole.NameType.PlayerName, -1);
		}

		public void OnClickGiveNameBtn ()
		{
				if (this.mCurrentType == NameType.PlayerName) {
						// The create request sends the typed name, the literal arguments 1 and -1,
						// the chosen icon name and this item ID.
						int itemId = 1217001000;
						UIWindowMgr.showWaiting ();
						NetSender.Instance.RequestCreatePlayer (this.InputName.text, 1, -1, this.ChoiceIconName, itemId);
				} else if (this.mCurrentType == UI_CreatRole.NameType.GirlName) {
						// The girl's WarShipID, found from mCurrentGirlID, identifies her in the
						// rename request; the last argument is false here and true for
						// UpdateGirlName.
						long objID = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(this.mCurrentGirlID).WarShipID;
						UIWindowMgr.showWaiting ();
						NetSender.Instance.RequestReNameGirl (objID, this.InputName.text, false);
				} else if (this.mCurrentType == UI_CreatRole.NameType.UpdatePlayerName) {
						// Unlike the other three branches, this one sends without showing the
						// waiting indicator.
						NetSender.Instance.RequestUpdateFleetName (this.InputName.text);
				} else if (this.mCurrentType == UI_CreatRole.NameType.UpdateGirlName) {
						UIWindowMgr.showWaiting ();
						long objID = Globals.Instance.MGameDataManager.MPlayerData.GetGirlDataByLogicID(this.mCurrentGirlID).WarShipID;
						NetSender.Instance.RequestReNameGirl (objID, this.InputName.text, true);
				}
		}

		public void OnRandomBtn ()
		{
				if (this.mCurrentType == UI_CreatRole.NameType.PlayerName || mCurrentType == UI_CreatRole.NameType.UpdatePlayerName) {
						// The int Range excludes its upper bound, so passing the length lets every
						// entry of each list be picked; a list needs at least one entry.
						this.InputName.text = this.SurNameLen [UnityEngine.Random.Range (0, this.SurNameLen.Length)] + this.BoyNameLen [UnityEngine.Random.Range (0, this.BoyNameLen.Length)];
				} else if (this.mCurrentType == UI_CreatRole.NameType.GirlName || this.mCurrentType == UI_CreatRole.NameType.UpdateGirlName) {
						// Girl names reuse the same surname list with the girl-name list.
						this.InputName.text = this.SurNameLen [UnityEngine.Random.Range (0, this.SurNameLen.Length)] + this.GirlNameLen [UnityEngine.Random.Range (0, this.GirlNameLen.Length)];
				}
		}

		/// <summary>
		/// GirlName and UpdateGirlName get title text 1059 and the player types get 1060; only the
		/// update types show Back.
		/// </summary>
		public enum NameType
		{
				PlayerName,
				GirlName,
				UpdatePlayerName,
				UpdateGirlName,
		}
}
