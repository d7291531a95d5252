/*
 * Abstract base that defines one step: lay out a tip at a position and size.
 */
using UnityEngine;

public abstract class TipsLayout
{
	public abstract void DoLayout(Vector3 pos, Vector2 size);
}
