/*
 * Holds a scene reference to an ErrorTips component for other code to reach.
 */
using UnityEngine;

public class TipsManager : MonoBehaviour
{
    public ErrorTips ErrorTips;

}
