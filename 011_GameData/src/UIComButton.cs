/*
 * Gives press feedback by tweening scale over 0.1 s. On pointer down, the target, or this
 * transform when target is unset, shrinks to 0.9, or grows to 1.2 when FanZhuan is set. On pointer
 * up it returns to 1.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using DG.Tweening;
using UnityEngine.UI;


public class UIComButton : MonoBehaviour , IPointerClickHandler , IPointerDownHandler , IPointerUpHandler {
    public Transform target;
    public bool FanZhuan = false;
    public bool music = true;
    public void OnPointerClick( PointerEventData eventData )
    {

    }

    public void OnPointerDown( PointerEventData data )
    {
        if ( !FanZhuan )
        {
            ( target == null ? transform : target ).DOScale( Vector3.one * 0.9f , 0.1f );
        }
        else
        {
            ( target == null ? transform : target ).DOScale( Vector3.one * 1.2f , 0.1f );
        }

    }

    public void OnPointerUp( PointerEventData data )
    {
        ( target == null ? transform : target ).DOScale( Vector3.one , 0.1f );

    }
}
