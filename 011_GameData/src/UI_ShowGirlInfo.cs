/*
 * Shows a character model for a given girl id and clothing string in front of the task camera, and
 * tears it down on the back button. Both ShowGirlInfo overloads feed LoadCharacterTwo and store an
 * optional close callback. OnClickBackBtn runs that callback in place of the default camera and
 * canvas shutdown.
 */
using System;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 点击船员图标会显示船员信息
/// </summary>
public class UI_ShowGirlInfo : MonoBehaviour
{
    public CharacterCustomizeOne2 CharacterCustomize;
    private CharacterCustomizeOne2 gCharacterOne;

    private System.Action CloseAction;
    public void ShowGirlInfo(int girlId, string cloths, System.Action close = null)
    {
        LoadCharacterTwo(girlId, cloths);
        CloseAction = close;
    }

    public void ShowGirlInfo(GS2C_Model_Round_Invite_List_Res.canInviteGirl info, System.Action close = null)
    {
        LoadCharacterTwo(info.girlId, info.girlCloth);
        CloseAction = close;
    }


    private void LoadCharacterTwo(int girlId, string cloths)
    {
        // The instance is created once and reused. After OnClickBackBtn destroys it, Unity's null
        // check is true again, so the next call creates a fresh one.
        if (gCharacterOne == null)
        {
            gCharacterOne = GameObject.Instantiate(CharacterCustomize);
            gCharacterOne.name = "gCharacterOne";
        }
        gCharacterOne.gameObject.SetActive(true);
        gCharacterOne.transform.position = Vector3.zero;
        gCharacterOne.transform.localEulerAngles = new Vector3(0, 180, 0);

        gCharacterOne.IEgenerateCharacterFromConfig(girlId, string.Empty, cloths, false, null);

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        Singleton<Globals>.Instance.MSceneManager.OpenTaskCanvasControl("UIAtlas/BG-Nvshengsushe");

    }

    public void OnClickBackBtn()
    {

        if (gCharacterOne != null)
        {
            GameObject.Destroy(gCharacterOne.gameObject);
        }
        // A callback, when given, takes over turning off the task camera and canvas.
        if (CloseAction != null)
        {
            CloseAction();
        }
        else
        {
            Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
            Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        }
        UIWindowMgr.close(this,true,false);
    }

}
