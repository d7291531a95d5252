/*
 * TipsContent subclass with an empty body, so it relies entirely on the base defaults.
 */
using UnityEngine;

public class ShipTipsContent : TipsContent
{

}
