/*
 * Memberless TipsContent subclass; GetSize still returns zero from the base class.
 */
using UnityEngine;

public class PortTipsContent : TipsContent
{
}
