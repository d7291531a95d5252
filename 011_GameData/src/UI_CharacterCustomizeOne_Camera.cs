using UnityEngine;

/// <summary>
/// UI_CharacterCustomizeOne Camera Ctrl 
/// </summary>
public class UI_CharacterCustomizeOne_Camera : MonoBehaviour {
    /// <summary>
    /// Holds the references only; the class adds no behaviour of its own.
    /// </summary>
    public CharacterCustomizeOne2 characterCustomizeOne2;
    public GameObject CameraControl;
    public Scene3D home;

}
