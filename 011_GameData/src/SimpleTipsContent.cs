/*
 * TipsContent subclass that adds no fields or overrides to the base class.
 */
using UnityEngine;
using Phantom;

public class SimpleTipsContent : TipsContent
{
}
