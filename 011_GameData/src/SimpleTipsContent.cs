/*
 * TipsContent subclass that adds no fields or overrides to the base class.
 */
using UnityEngine;

public class SimpleTipsContent : TipsContent
{
}
