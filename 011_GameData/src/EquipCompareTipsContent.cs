/*
 * Empty TipsContent subclass, so every call falls through to the base defaults.
 */
using UnityEngine;

public class EquipCompareTipsContent : TipsContent
{
}
