/*
 * Mirrors a Toggle's on state onto one GameObject's active state, starting from the first change
 * after Awake.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 切换的时候 显示或隐藏某一个物体
/// </summary>
[RequireComponent(typeof(Toggle))]
public class UI_ComToggle: MonoBehaviour
{
    public GameObject gameObjet;
    public Toggle toggle;
    void Awake()
    {
        toggle.onValueChanged.AddListener( (arg0)=> 
        {
            gameObjet.SetActive(arg0);   
        });
    }
}
