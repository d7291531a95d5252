/*
 * Empty Unity component with no fields or methods of its own.
 */
using UnityEngine;
using rennotia;

public class BattleReplayManager : MonoBehaviour
{

}
