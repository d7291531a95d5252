/*
 * Sets the message and fades the canvas group in over 0.1 s, waits 2 s, fades out over 0.4 s and
 * deactivates. While a fade is playing, a new call only updates the text and its translate flag.
 */
using UnityEngine;
using DG.Tweening;

public class ErrorTips : MonoBehaviour
{
    public UIText content;
    public CanvasGroup tr;
    private Tweener tw;
	
	public void Show(string _content, bool isTranslate)
	{
        gameObject.SetActive(true);
        content.text = _content;
		content.translate = isTranslate;
		if(tw != null && tw.IsPlaying())
		{
			return;
		}
		tw.Complete();

		tw = tr.DOFade(1, 0.1f).OnComplete(
			()=>
			{
				tw = tr.DOFade(0, 0.4f).SetDelay(2).OnComplete(
				()=>
				{
					gameObject.SetActive(false);
				});
			}
			);
		
	}
    
}
