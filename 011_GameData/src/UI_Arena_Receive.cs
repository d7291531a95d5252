/*
 * Popup for a claimed ranking reward: Init shows the object and fills rank, money, diamond and the
 * addContact amount from Res.lastReward, and OnBtnClick hides it again.
 */
using UnityEngine;

public class UI_Arena_Receive : MonoBehaviour {
    public UIText RankingNumber;
    public UIText Money;
    public UIText Diamond;
    public UIText Score;
    public void Init(rennotia.GS2C_Arena_Magic_Info_Res Res) {
        gameObject.SetActive(true);
        // Res.lastReward must be non-null here; the challenge panel clears it only after this call
        // returns.
        RankingNumber.text = Res.lastReward.rank.ToString();
        if (Res.lastReward.arenaMoney > 0) {
            Money.text = Res.lastReward.arenaMoney.ToString();
            Money.transform.parent.gameObject.SetActive(true);
        } else {
            // A zero amount hides its row; a later positive amount shows it again.
            Money.transform.parent.gameObject.SetActive(false);
        }
        if (Res.lastReward.arenaDiamond > 0) {
            Diamond.text = Res.lastReward.arenaDiamond.ToString();
            Diamond.transform.parent.gameObject.SetActive(true);
        } else {
            Diamond.transform.parent.gameObject.SetActive(false);
        }
        // The addContact amount is displayed in the Score row.
        if (Res.lastReward.addContact > 0) {
            Score.text = Res.lastReward.addContact.ToString();
            Score.transform.parent.gameObject.SetActive(true);
        } else {
            Score.transform.parent.gameObject.SetActive(false);
        }
    }
    public void OnBtnClick() {
        gameObject.SetActive(false);
    }
}
