/*
 * Shows a platform-specific logo for two seconds, then hides the logo group and calls the caller's
 * callback. ShowPlatformLogo picks the logo from the build's output version and starts the
 * coroutine that finishes the sequence.
 */
using DG.Tweening;
using UnityEngine;
using System.Collections;

public class ThirdPartyPlatformLogo : MonoBehaviour
{
    public GameObject AllLogoObj;

    public GameObject Defaultlogo, QihooLogo;

    public void ShowPlatformLogo(System.Action action)
    {
        // Hides both logos first, so only the one chosen below is visible.
        Reset();
        switch (GameDefines.OutputVerDefs)
        {

            case OutputVersionDefs.Android_Qihoo:
                QihooLogo.SetActive(true);
                break;
            default:
                Defaultlogo.SetActive(true);
                break;
        }
        AllLogoObj.SetActive(true);
        StartCoroutine(DelayedCallBack(action));
    }

    IEnumerator DelayedCallBack(System.Action action)
    {
        yield return new WaitForSeconds(2.0f);
        AllLogoObj.SetActive(false);
        action();
    }


    void Reset()
    {
        QihooLogo.SetActive(false);
        Defaultlogo.SetActive(false);
    }
}
