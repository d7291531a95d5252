/*
 * Hides the scrollbar while its handle covers over 99% of the track, and shows it otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
public class CommonScrollbar : MonoBehaviour
{
    public Scrollbar scrollbar;

    void Update()
    {
        if (scrollbar.size > 0.99f)
        {
            scrollbar.gameObject.SetActive(false);
        }
        else
        {
            scrollbar.gameObject.SetActive(true);
        }
    }
}
