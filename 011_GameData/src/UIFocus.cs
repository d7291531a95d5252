/*
 * Returns false for every point, so raycasts ignore this object and pass through.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;

public class UIFocus : MonoBehaviour , ICanvasRaycastFilter {

	public bool IsRaycastLocationValid (Vector2 sp, Camera eventCamera)
	{
		return false;
	}
}
