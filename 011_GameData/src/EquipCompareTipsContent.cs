/*
 * Empty TipsContent subclass, so every call falls through to the base defaults.
 */
using UnityEngine;
using Phantom;

public class EquipCompareTipsContent : TipsContent
{
}
