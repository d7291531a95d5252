/*
 * TipsContent subclass with no members; it inherits every empty base hook unchanged.
 */
using UnityEngine;
using UnityEngine.UI;
using Phantom;

public class HQGeneralTipsContent : TipsContent
{
}
