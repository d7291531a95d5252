/*
 * Another memberless TipsContent subclass that inherits only the base class's no-op hooks.
 */
using UnityEngine;

public class SimpleTipsContent2 : TipsContent
{
}
