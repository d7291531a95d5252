/*
 * TipsLayout subclass with an empty DoLayout, so calling it changes nothing.
 */
using UnityEngine;

public class SimpleTipsLayout : TipsLayout
{
	public override void DoLayout (UnityEngine.Vector3 pos, UnityEngine.Vector2 size)
	{
	}
}
