/// <summary>
/// Concrete TipsLayout whose DoLayout override is empty and has no effect.
/// </summary>
public class TopCenterLayout : TipsLayout
{
	public override void DoLayout (UnityEngine.Vector3 pos, UnityEngine.Vector2 size)
	{
	}
}
