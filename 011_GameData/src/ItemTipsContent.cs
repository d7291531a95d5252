/*
 * TipsContent subclass that declares nothing, so it behaves exactly like the base.
 */
using UnityEngine;
using UnityEngine.UI;

public class ItemTipsContent : TipsContent
{
}
