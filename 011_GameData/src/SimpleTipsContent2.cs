/*
 * Another memberless TipsContent subclass that inherits only the base class's no-op hooks.
 */
using UnityEngine;
using Phantom;

public class SimpleTipsContent2 : TipsContent
{
}
