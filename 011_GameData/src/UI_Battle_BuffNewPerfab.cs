/*
 * Shows one buff icon with its remaining count and opens the shared buff-tip panel at a fixed spot
 * for its side when clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;

public class UI_Battle_BuffNewPerfab : MonoBehaviour {

	
	public UIText Number;
	public Image Icon;
	public SpriteDatabase Data;
	private UI_Battle_Detail Root_;
	private bool isSelf_;
	public PassiveSkillInfo info_;
	private g_buffer mag_;
	public void Init(g_buffer mag,PassiveSkillInfo info,UI_Battle_Detail Root,bool isSelf){
		isSelf_ = isSelf;
		mag_= mag;
		info_ = info;
		Root_ = Root;
		gameObject.SetActive(true);
		Number.text = info.RemainingNumber.ToString();
		Icon.sprite = Data.find(mag.icon);
	}
	public void SetNumber(int num){
		Number.text = num.ToString();
	}
	public void OnBtnClick(){
		// The tip panel belongs to the battle root and is reused by every buff icon, so each click
		// re-initialises it with this icon's data.
		Root_.BufferTips.Init(Root_,mag_,isSelf_,info_);
		if(isSelf_)
		{
			Root_.BufferTips.transform.localPosition =new Vector3(80,-184,0);
		}else
		{
			Root_.BufferTips.transform.localPosition =new Vector3(-78,222,0);
		}
	}
}
