/*
 * A 3D room scene (a house the dormitory shows) made by GUIManager.CreateGUIWindow. It holds the
 * scene camera, the orbit control around it, and the parent under which the room's girl stands.
 * LoadGirl dresses that girl from a GirlData, taking a character from the PoolManager the first
 * time, and calls back when she is built.
 */
using System;
using UnityEngine;

public class Scene3D : MonoBehaviour
{
    public Camera camera;
    public OrbitCameraControl orbitCameraControl;
    public Transform CharacterParent;

    private CharacterCustomizeOne2 mMyGirl;

    public CharacterCustomizeOne2 GetMygirl()
    {
        return mMyGirl;
    }

    public void LoadGirl(GirlData data, Action callback)
    {
        if (mMyGirl == null)
        {
            mMyGirl = PoolManager.inst.getCharacterCustomOneProcessor();
            mMyGirl.transform.SetParent(CharacterParent, false);
            mMyGirl.transform.localPosition = Vector3.zero;
            mMyGirl.transform.localEulerAngles = Vector3.zero;
        }
        mMyGirl.gameObject.SetActive(true);
        mMyGirl.generageCharacterFormGirlDataChoise(data, string.Empty, callback);
    }

    public void Show()
    {
        gameObject.SetActive(true);
    }

    public void Hide()
    {
        gameObject.SetActive(false);
    }
}

/// <summary>
/// The camera rig of a Scene3D. IsPitching tells whether the player may turn the camera around the
/// room; guides and menus switch it off while they cover the scene.
/// </summary>
public class OrbitCameraControl : MonoBehaviour
{
    public bool IsPitching;
}
