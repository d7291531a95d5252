/*
 * Shows one reward tier's description with a suffix that depends on whether the given rare reaches
 * the tier's DarkSeed_Rare; the see button appears only when it does.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class DarkSeedReward : MonoBehaviour
{
		public UIText RewardText;

		public Button SeeBtn;

		public void Init (g_dark_seed_rare v, int rare)
		{
				if (rare >= v.DarkSeed_Rare) {
						this.RewardText.text = Localization.findLocText (v.Reward_Desc) + Localization.findLocText("36036");
				} else {
						this.RewardText.text = Localization.findLocText (v.Reward_Desc) + string.Format(Localization.findLocText("36037"),getDarkSeedRare(v.DarkSeed_Rare));
				}
				SeeBtn.gameObject.SetActive(rare >= v.DarkSeed_Rare);
		}

		/// <summary>
		/// Maps 1 to 5 onto D, C, B, A and S; any other value gives an empty string.
		/// </summary>
		private string getDarkSeedRare(int r){
				string rare = string.Empty;
				switch (r) {
				case 1:
						rare = "D";
						break;
				case 2:
						rare = "C";
						break;
				case 3:
						rare = "B";
						break;
				case 4:
						rare = "A";
						break;
				case 5:
						rare = "S";
						break;
		
				}
				return rare; 
		}
}
