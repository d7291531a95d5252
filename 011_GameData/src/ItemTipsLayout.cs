/*
 * TipsLayout subclass whose DoLayout override ignores its position and size.
 */
using UnityEngine;

public class ItemTipsLayout : TipsLayout
{
	Rect3D _mGUILimitRect;

	public override void DoLayout (UnityEngine.Vector3 pos, UnityEngine.Vector2 size)
	{
	}
}
