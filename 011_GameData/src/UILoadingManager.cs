/*
 * Shows and hides loading through the second style only; the first style object is kept hidden in
 * both cases.
 */
using UnityEngine;

public class UILoadingManager : MonoBehaviour
{
    public GameObject Style1;

    public LoadingStyle2 Style2;

    public void ShowLoading()
    {
        Style1.SetActive(false);
        Style2.gameObject.SetActive(true);
        Style2.ShowStyle();
    }

    public void HideLoading()
    {
        Style1.SetActive(false);
        Style2.HideStyle();
    }
}
