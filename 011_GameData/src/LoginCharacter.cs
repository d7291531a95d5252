/*
 * Sets up the login scene: positions the task camera, a platform object and the customizable
 * character, builds the character from config, and opens the pre-login background canvas. The
 * animator arrives only in the build callback, so Update and CharacterDialog do nothing until
 * then. Each frame Update reads layer 0: PreLogin1 shows the dialog tips once, while PreLogin2
 * resets PreLoginIndex to 0, hides the tips and re-arms the next show.
 */
using UnityEngine;

public class LoginCharacter : MonoBehaviour {
	
	public CharacterCustomizeOne2 MCharacterCustomizeOne;
	public GameObject TaiZi;

	Animator animator;
	UI_Login MUILogin;

	/// <summary>
	/// Keeps ShowDialogTips(true) from firing every frame while PreLogin1 plays; PreLogin2 sets it
	/// back to true.
	/// </summary>
	bool isShow=true;

	public void LoadCharacter(UI_Login uiLogin)
	{
		MUILogin = uiLogin;
		Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = new Vector3(0, -0.35f, 2.8f);
		
		TaiZi.transform.localPosition = new Vector3(0.24f, 0.355f, 0);
		TaiZi.transform.localEulerAngles = new Vector3(270, 190, 270);
		TaiZi.transform.localScale = new Vector3(1.5f,1.5f, 0.7f);
		MCharacterCustomizeOne.transform.localPosition = new Vector3(0.14f, 0.23f, -0.8f);
		MCharacterCustomizeOne.transform.localEulerAngles = new Vector3(0f, -158f, 0f);
		MCharacterCustomizeOne.generateCharacterFromConfig(9999, "General_Login", null, () =>
		{
			animator = MCharacterCustomizeOne.getCharacterAnimator();
		});
		
		Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UINoAtlas/PreLoginBG");
	}

	public void CharacterDialog()
	{
        if (animator != null)
        {
            animator.SetInteger("PreLoginIndex", 100);
        }
	}


	void Update()
	{
		if(animator != null)
		{
			AnimatorStateInfo animatorState = animator.GetCurrentAnimatorStateInfo(0);
			if(animatorState.shortNameHash == Animator.StringToHash("PreLogin2"))
			{
				animator.SetInteger("PreLoginIndex",0);
			}
			else if(animatorState.shortNameHash == Animator.StringToHash("PreLogin1"))
			{
				if(isShow)
				{
					MUILogin.ShowDialogTips(true);
					isShow = false;
				}
			}
			if(animatorState.shortNameHash == Animator.StringToHash("PreLogin2"))
			{
				MUILogin.ShowDialogTips(false);
				isShow = true;
			}
		}
	}
}
