/*
 * Declares an empty Unity component type with no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.Events;

public class WMG_Raycatcher : MonoBehaviour { }
