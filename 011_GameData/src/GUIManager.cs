/*
 * Screen helpers reached through Globals: short centre tips and error tips (shown through
 * UIWindowMgr's tip box, by text ID or as given), the 3D room scenes the dormitory loads by name
 * (CreateGUIWindow, RemoveUIScene), a camera snapshot into a texture, and the flag telling whether
 * the last touch hit a UI object rather than the 3D scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIManager : MonoBehaviour
{
    /// <summary>Whether the current touch landed on a UI object.</summary>
    public bool MIsHitUIObject;

    private readonly Dictionary<string, GameObject> mUIScenes = new Dictionary<string, GameObject>();

    /// <summary>Shows the localised text of textId as a centre tip.</summary>
    public void ShowSimpleCenterTips(int textId)
    {
        UIWindowMgr.showTips(textId.ToString(), true);
    }

    /// <summary>Shows the text as it is as a centre tip.</summary>
    public void ShowSimpleCenterTips(string text)
    {
        UIWindowMgr.showTips(text, false);
    }

    /// <summary>Shows the error text of a server error code.</summary>
    public void ShowErrorTips(int errorCode)
    {
        UIWindowMgr.showErrorTips(errorCode.ToString(), true);
    }

    /// <summary>
    /// Loads the scene prefab of that name (once; a second call hands back the same object),
    /// and passes its T component to callback.
    /// </summary>
    public void CreateGUIWindow<T>(string name, Action<T> callback) where T : Component
    {
        GameObject go;
        if (!mUIScenes.TryGetValue(name, out go) || go == null)
        {
            GameObject prefab = Resources.Load<GameObject>("UIScene/" + name);
            if (prefab == null)
            {
                Debug.LogError("Can't find the scene prefab " + name + ".");
                return;
            }
            go = (GameObject)GameObject.Instantiate(prefab);
            go.name = name;
            mUIScenes[name] = go;
        }
        go.SetActive(true);
        T component = go.GetComponent<T>();
        if (component == null)
        {
            component = go.AddComponent<T>();
        }
        if (callback != null)
        {
            callback(component);
        }
    }

    /// <summary>Destroys the scene made under that name.</summary>
    public void RemoveUIScene(string name)
    {
        GameObject go;
        if (mUIScenes.TryGetValue(name, out go))
        {
            mUIScenes.Remove(name);
            if (go != null)
            {
                GameObject.Destroy(go);
            }
        }
    }

    /// <summary>
    /// Renders the camera once and copies the rectangle of its picture into tex.
    /// </summary>
    public void CaptureCamera(Camera camera, Rect rect, Texture2D tex)
    {
        RenderTexture rt = new RenderTexture((int)rect.width, (int)rect.height, 24);
        RenderTexture oldTarget = camera.targetTexture;
        camera.targetTexture = rt;
        camera.Render();
        RenderTexture.active = rt;
        tex.ReadPixels(rect, 0, 0);
        tex.Apply();
        camera.targetTexture = oldTarget;
        RenderTexture.active = null;
        GameObject.Destroy(rt);
    }
}
