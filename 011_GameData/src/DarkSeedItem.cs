/*
 * Fills one dark seed cell in one of two ways. One way shows the seed's icon art; the other shows
 * UnlockObj with the open description. Init and AddExpInit fill the same fields. Init takes the
 * open config row from its caller, while AddExpInit looks the row up by seed ID.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class DarkSeedItem : MonoBehaviour
{
		public Image IconBg;

		public Image Icon;

		public UIText UnLockText;

		public Image Level;

		public GameObject Upgrade;

		public UIText DarkSeedName;

		public GameObject UnlockObj;

		public Toggle Btn;

		/// <summary>
		/// Set by Init and AddExpInit and exposed through DarkSeedInfo; InitUnlock leaves it as it
		/// was.
		/// </summary>
		private GS2C_Dark_Seed_Info_Res.DarkSeedInfo MInfo;
		
		public GS2C_Dark_Seed_Info_Res.DarkSeedInfo DarkSeedInfo{
			get{
				return MInfo;
			}
		}

		public void Init (GS2C_Dark_Seed_Info_Res.DarkSeedInfo v, g_dark_seed_open info)
		{
				this.MInfo = v;
				this.UnlockObj.SetActive (false);
				this.Icon.gameObject.SetActive (true);
				// The background sprite name is the icon name prefixed with "di_".
				this.IconBg.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon ("di_" + info.DarkSeedIcon);
				this.Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon (info.DarkSeedIcon);
				// The level sprite name is 6 minus rare, so rare 2 loads "4" and rare 5 loads "1".
				this.Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon ((6-v.rare).ToString ());
				this.DarkSeedName.text = info.DarkSeedName;
		}
		
		public void InitUnlock (g_dark_seed_open info)
		{
				this.UnlockObj.SetActive (true);
				this.Icon.gameObject.SetActive (false);
				this.UnLockText.text = Localization.findLocText (info.Open_Desc);
				this.DarkSeedName.text = info.DarkSeedName;
				// Always "5", the same badge Init gives rare 1.
				this.Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon ("5");
		}

		public void AddExpInit (GS2C_Dark_Seed_Info_Res.DarkSeedInfo v)
		{
				this.MInfo = v;
				g_dark_seed_open info = GameMgr.inst.g_dark_seed_open_k [v.darkSeedID];
				this.UnlockObj.SetActive (false);
				this.Icon.gameObject.SetActive (true);
				this.IconBg.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon ("di_" + info.DarkSeedIcon);
				this.Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getDarkSeedIcon (info.DarkSeedIcon);
				this.Level.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getLevelIcon ((6-v.rare).ToString ());
				this.DarkSeedName.text = info.DarkSeedName;
		}
}
