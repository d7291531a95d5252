/*
 * MonoBehaviour with no fields or methods, so attaching it adds no behaviour.
 */
using UnityEngine;
using Phantom;

public class UIItemIcon : MonoBehaviour
{
}
