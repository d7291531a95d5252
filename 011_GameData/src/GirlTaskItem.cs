/*
 * Holds the toggle and the requirement and reward labels of a task row.
 */
using UnityEngine;

public class GirlTaskItem : MonoBehaviour
{
    public UnityEngine.UI.Toggle toggle;
    public UIText textRequire;
    public UIText textReward;

}
