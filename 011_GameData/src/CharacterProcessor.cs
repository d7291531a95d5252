/*
 * Lets the player turn a shown character by dragging a finger (or the mouse) across it. Pooled
 * characters switch this off while they wait in the pool and on again when they are handed out.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class CharacterProcessor : MonoBehaviour, IDragHandler
{
    /// <summary>Degrees turned per pixel dragged.</summary>
    public float RotateSpeed = 0.5f;

    private bool mFingerEventActive = true;

    public bool FingerEventActive
    {
        get { return mFingerEventActive; }
    }

    public void SetFingerEventActive(bool active)
    {
        mFingerEventActive = active;
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (!mFingerEventActive)
        {
            return;
        }
        transform.Rotate(0f, -eventData.delta.x * RotateSpeed, 0f);
    }
}
