/*
 * Plays the configured sound through the global sound manager whenever the assigned Button is
 * clicked or the assigned Toggle changes value.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonSound : MonoBehaviour {	

	public Button btn;
	public Toggle toggle;

	public GameEnumManager.ButtonSoundType soundType = GameEnumManager.ButtonSoundType.SoundFunctionSwitch;

	// Use this for initialization
	void Start () 
    {
        if (btn != null)
        {
            btn.onClick.AddListener(() =>
            {
                OnButtonClick(true);
            });
        }
	if(toggle != null)
	{
		// Fires on switching both on and off; the value is ignored.
		toggle.onValueChanged.AddListener((value)=>
            {
                OnButtonClick(value);
            });
	}
		
	}
	
	void OnButtonClick (bool isOn) 
    {
        Singleton<Globals>.Instance.MSoundManager.PlayButtonSound(soundType);
	}
	
}
