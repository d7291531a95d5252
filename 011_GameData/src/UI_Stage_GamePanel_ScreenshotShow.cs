/*
 * Shows the photo just taken. Show activates the panel and has PhotographEff render the task
 * camera into the given texture, and the Go button hands control back to UI_Stage.ShootContinue
 * before hiding the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class UI_Stage_GamePanel_ScreenshotShow : MonoBehaviour
{
    public RawImage screenshot;
    public Image level;
    public UI_Stage MStage;
    public PhotographEff MPhotographEff;

    public void Show(Texture2D spr)
    {
        base.gameObject.SetActive(true);
        MPhotographEff.GetRenderTexturePhoto(Singleton<Globals>.Instance.MSceneManager.mTaskCamera, spr);

        screenshot.texture = spr;
    }

    public void SetLevel(Sprite lv)
    {
        level.sprite = lv;
    }

    public void OnGoBtnClick()
    {
		MStage.ShootContinue();
        this.gameObject.SetActive(false);
    }

    public void OnSaveBtnClick()
    {
    }

    public void FenXiangBtn()
    {
    }
}
