/*
 * Queues messages and scrolls them one at a time from right to left across a parent panel.
 * ShowContent appends to the list and only the head is shown. Each finished scroll removes the
 * head and starts the next one, and the object hides itself when the list is empty.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// 滚动字幕控件
/// </summary>

public class TrottingHorseLamp : MonoBehaviour
{
    /***滚动内容**/
    public UIText content;

    bool isStarting = false;

    private List<string> contentsLst_ = new List<string>();

    
    private float mTextspeed = 75f;
    
    /// <summary>
    /// 设置显示内容
    /// </summary>
    public void ShowContent(string content)
    {
        gameObject.SetActive(true);
       
        contentsLst_.Add(content);
        // A count of one means nothing was scrolling, so the chain starts here. Otherwise the
        // running tween's completion handler reaches this entry later.
        if (contentsLst_.Count < 2)
        {
            _InitContents();
        }
    }

    private void _InitContents()
    {
        if (contentsLst_.Count > 0)
        {
            var tmpContent = contentsLst_[0];
            content.text = tmpContent;

            // Runs by method name 0.1 s later, so renaming _DetailContent silently stops the
            // scroll.
            Invoke("_DetailContent", 0.1f);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    private void _DetailContent()
    {
        float panelWidth = content.transform.parent.GetComponent<RectTransform>().rect.width;
        float moveDistance = -(content.transform.GetComponent<RectTransform>().rect.width + panelWidth / 2);
        // For example, text 300 wide in a panel 600 wide travels from 300 to -600, which is 900
        // units. The duration is (300+600)/75 = 12 seconds, so the text always moves at about 75
        // units per second.
        float speed = (content.transform.GetComponent<RectTransform>().rect.width + panelWidth) / mTextspeed;

        if (content.transform.localPosition.x < panelWidth / 2)
        {
            content.transform.localPosition = new Vector3(panelWidth / 2, 0, 0);
        }
        content.transform.DOLocalMoveX(moveDistance, speed).SetEase(Ease.Linear).OnComplete(() =>
        { 
            content.text = string.Empty;
            contentsLst_.RemoveAt(0);
            // Resets to the right edge before the next entry is measured.
            content.transform.localPosition = new Vector3(panelWidth/2, 0, 0);
            _InitContents();
        });
    }
}
