/*
 * Slides the Top image down and the Bootom image up into place over 0.5 s along the shared curve,
 * and captures a camera image into a caller-supplied texture. GetPhotoTexture captures through the
 * GUI manager with a half-screen rectangle. GetRenderTexturePhoto renders the camera into its
 * target texture and reads it back.
 */
using UnityEngine;

public class PhotographEff : MonoBehaviour {

    /// <summary>
    /// UI Top图;
    /// </summary>
    public GameObject Top;
    /// <summary>
    /// UI BootomJ图;
    /// </summary>
    public GameObject Bootom;
    /// <summary>
    /// UIAnimationCuver;
    /// </summary>
    public AnimationCurve Curve;

    /// <summary>
    /// Half the screen size, taken once when the instance is constructed.
    /// </summary>
    private int rtW = Screen.width/2;
    private int rtH = Screen.height / 2;


    public void GetPhotoTexture(Camera camera, Texture2D tex)
    {
        ShowPhotographEff();
        Singleton<Globals>.Instance.MGUIManager.CaptureCamera(camera, new Rect(0, 0, rtW, rtH), tex);
    }

    public void GetRenderTexturePhoto(Camera camera,Texture2D tex)
    {
        ShowPhotographEff();
        RenderTexture GetTargetTexture = camera.targetTexture;
        camera.Render();
        
        // ReadPixels reads the active render texture, so the camera's target is made active first;
        // the destination must be at least that large.
        RenderTexture.active = GetTargetTexture;
        tex.ReadPixels(new Rect(0, 0, GetTargetTexture.width, GetTargetTexture.height), 0, 0);
        tex.Apply();
        tex.Compress(true);

    }

    /// <summary>
    /// 显示拍照的UI效果图
    /// </summary>
    private void ShowPhotographEff()
    {
        

        UITween.begin(Top,new UITweenLocalPostion()
       {         
           duration = 0.5f,//时间
           from = new Vector3(0, 1500, 0),//初始位置
           to = new Vector3(0.0f, 565, 0),//结束位置
           animationCurve = Curve
       });
       
       UITween.begin(Bootom, new UITweenLocalPostion()
       {
           duration = 0.5f,
           from = new Vector3(0, -1500, 0),
           to = new Vector3(0, -565, 0),
           animationCurve = Curve
       });
    }

  
}
