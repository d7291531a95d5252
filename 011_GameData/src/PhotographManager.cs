/*
 * Each photo click destroys the previous texture, allocates a half-screen RGB24 texture, lets the
 * effect component capture the task camera into it and shows it in the RawImage. Close only hides
 * the panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhotographManager : MonoBehaviour {

    public RawImage PhotoRawImage;

    //拍照的场景光效
    public PhotographEff MPhotographEff;
    private Texture2D pTexTure2D;
    private int rtW = UnityEngine.Screen.width / 2;
    private int rtH = UnityEngine.Screen.height / 2;
    public void OnClickPhotograph()
    {
        gameObject.SetActive(true);
        if (pTexTure2D != null)
        {
            // Textures are native objects, so the old one is destroyed explicitly rather than left
            // to the garbage collector.
            Destroy(pTexTure2D);
        }
        pTexTure2D = new Texture2D(rtW, rtH, TextureFormat.RGB24, false);
        MPhotographEff.GetPhotoTexture(Singleton<Globals>.Instance.MSceneManager.mTaskCamera, pTexTure2D);
        PhotoRawImage.texture = pTexTure2D;
    }

    public void OnClickShareBtn()
    {
        
    }

    public void OnClickSaveBtn()
    {
       
    }

    public void OnClickCloseBtn()
    {
       gameObject.SetActive(false);
    }
}
