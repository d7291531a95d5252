/*
 * Abstract component base whose hooks are all empty virtuals, while GetSize returns Vector2.zero
 * unless a subclass overrides it.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class TipsContent : MonoBehaviour
{
	protected TipsLayout			_mTipsLayout;

	public virtual void Init()
	{
	}

	public virtual void SetSize(float w,float h)
	{
	}

	public virtual Vector2 GetSize()
	{
		return Vector2.zero;
	}

	public virtual void Destroy()
	{
	}

	public virtual void SetValue(params object[] args)
	{
	}

	public virtual void DoLayout(Vector3 pos,Vector2 size)
	{
	}
}
