/*
 * The component on the main camera. Other code runs its timed work as coroutines on it
 * (e.g. AffectorDelayFade), so it stays active for the whole game.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
}
