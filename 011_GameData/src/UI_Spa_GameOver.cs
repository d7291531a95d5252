/*
 * Shows this panel and writes the liking and charm values into its labels.
 */
using UnityEngine;

public class UI_Spa_GameOver : MonoBehaviour
{

    public UIText LikingNumber;
    public UIText CharmNumber;

    public void Init(int liking, int charm)
    {
        gameObject.SetActive(true);
        LikingNumber.text = liking.ToString();
        CharmNumber.text = charm.ToString();
    }
}
