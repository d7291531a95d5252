/*
 * Concrete TipsLayout whose DoLayout takes a position and size but does nothing.
 */
using UnityEngine;

public class BuffTipsLayout : TipsLayout
{
	public override void DoLayout (UnityEngine.Vector3 pos, UnityEngine.Vector2 size)
	{
	}
}
