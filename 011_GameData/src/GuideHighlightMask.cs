/*
 * The beginner's-guide overlay that leaves one button uncovered and points an arrow at it. The
 * highlight takes the button's rectangle (given directly, or taken from its RectTransform); the
 * arrow is placed at an offset from it and turned by the given Euler angles.
 */
using UnityEngine;

public class GuideHighlightMask : MonoBehaviour
{
    /// <summary>The uncovered area over the button.</summary>
    public RectTransform Highlight;
    /// <summary>The arrow that points at the button.</summary>
    public RectTransform Arrow;

    public void SetArrow(Vector2 btnPosition, Vector2 btnSize, Vector2 arrowPosition, Vector3 arrowRotation)
    {
        if (Highlight != null)
        {
            Highlight.anchoredPosition = btnPosition;
            Highlight.sizeDelta = btnSize;
        }
        PlaceArrow(btnPosition, arrowPosition, arrowRotation);
    }

    public void SetArrow(RectTransform target, Vector2 arrowPosition, Vector3 arrowRotation)
    {
        if (target == null)
        {
            return;
        }
        if (Highlight != null)
        {
            Highlight.position = target.position;
            Highlight.sizeDelta = target.sizeDelta;
        }
        if (Arrow != null)
        {
            Arrow.position = target.position;
            Arrow.anchoredPosition += arrowPosition;
            Arrow.localEulerAngles = arrowRotation;
        }
    }

    private void PlaceArrow(Vector2 btnPosition, Vector2 arrowPosition, Vector3 arrowRotation)
    {
        if (Arrow != null)
        {
            Arrow.anchoredPosition = btnPosition + arrowPosition;
            Arrow.localEulerAngles = arrowRotation;
        }
    }
}
