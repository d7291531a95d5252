/*
 * TipsContent subclass with an empty body, so it relies entirely on the base defaults.
 */
using UnityEngine;
using Phantom;

public class ShipTipsContent : TipsContent
{

}
