/*
 * Shows a short text bubble, places it by side and position, and hides it again 0.7 seconds later.
 */
using UnityEngine;
using System.Collections;

public class UI_Battle_SkillTips : MonoBehaviour
{
	public UIText Text;
	public void Init(string str,bool isEnemy,int position = 1){
		this.gameObject.SetActive(true);
		Text.text = str;

		// Stopping before restarting means a second call resets the 0.7 second hide timer rather
		// than hiding early.
		StopCoroutine("EventOver");
		StartCoroutine("EventOver");
		// Position values other than 1 or 2 leave the bubble where it was.
		if(position == 1){
			if(isEnemy){
				this.transform.localPosition = new Vector3(0,52,0);
			}else{
				this.transform.localPosition = new Vector3(0,-72,0);
			}
		}else if(position == 2){
			if(isEnemy){
				this.transform.localPosition = new Vector3(0,-157,0);
			}else{
				this.transform.localPosition = new Vector3(0,111,0);
			}
		}
	}
	IEnumerator EventOver(){
		yield return new WaitForSeconds(0.7f);
		this.gameObject.SetActive(false);
	}
}
