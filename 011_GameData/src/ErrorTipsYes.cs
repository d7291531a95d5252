/*
 * Tip panel whose Yes button fades the canvas group out over 0.2 s and then deactivates it. OnOpen
 * activates the panel, sets the text and fades in over 0.1 s. If a fade is still playing, only the
 * text changes.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public class ErrorTipsYes : MonoBehaviour
{
    /// <summary>
    /// 显示文本
    /// </summary>
    public UIText content;
    /// <summary>
    /// 提示UI
    /// </summary>
    public CanvasGroup tr;
    private Tweener tw;
    /// <summary>
    /// 按钮Yes
    /// </summary>
    public Button buttonYes ;

    private void Awake()
    {
	buttonYes.onClick.AddListener(()=>
        {
           
            
            tw=tr.DOFade(0, 0.2f).OnComplete(() =>{
                    gameObject.SetActive(false);
            });
        });
    }


    private void OnOpen(string  _content)
    {
        gameObject.SetActive(true);
        content.text = _content;

        if (tw != null && tw.IsPlaying())
        {
            return;
        }
        tw = tr.DOFade(1, 0.1f).OnComplete(
            () =>
            {
            }
            );
    }
}
