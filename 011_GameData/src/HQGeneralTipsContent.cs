/*
 * TipsContent subclass with no members; it inherits every empty base hook unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class HQGeneralTipsContent : TipsContent
{
}
