/*
 * Turns itself off in Start, so Unity does not call its Update while it stays disabled.
 */
using UnityEngine;

public class TaskTrackButton : MonoBehaviour
{
    void Start()
    {
        enabled = false;
    }
    private bool isToDown;
    private bool isToUp;

    float mTime;

    public float mSpeed;

    Vector3 mPosSrc;

    private void Update()
    {
    }

    public void GoToDown()
    {
    }
    public void GoToUp()
    {
    }

    public void GoToLeft()
    {
    }
}
