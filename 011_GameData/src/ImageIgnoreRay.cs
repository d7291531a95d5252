/*
 * Image that rejects every raycast, so pointer events pass through it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageIgnoreRay : Image {

	public override bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera) {
	        return false;
	}

}
