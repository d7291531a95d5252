/*
 * Keeps this component's GameObject alive across scene loads.
 */
using DG.Tweening;
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour
{
    private void Awake()
    {
        DontDestroyOnLoad(this);
    }
}
