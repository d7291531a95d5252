/*
 * Opens the task screen by loading a Texture2D from Resources into the background RawImage, then
 * activating the task canvas object and enabling the task camera.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class SceneManager : MonoBehaviour {
    public CanvasScaler mainCanvas;

    public Camera mTaskCamera;
    public GameObject mTaskCameramControl;
    public GameObject mTaskCanvasControl;
    public RawImage SpriteSceneBackground;
    public ImageIgnoreRay SpriteScenePreground;

    public string GetSceneName()
    {
        return String.Empty;
    }

    public void OpenTaskCanvasControl(string path = "UIAtlas/BG-Nvshengsushe")
    {
        // If the path holds no Texture2D, the `as` cast gives null and the background is left
        // without a texture.
        SpriteSceneBackground.texture = Resources.Load(path, typeof (Texture2D)) as Texture2D;
        mTaskCanvasControl.SetActive(true);
        mTaskCamera.enabled = true;
    }
}
