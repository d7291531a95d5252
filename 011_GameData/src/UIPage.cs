/*
 * Pages a ScrollRect by whole screens of cells, with buttons that appear only when there is
 * somewhere to go. Awake reads the scroll direction and wires the buttons. Update then shows or
 * hides the buttons and scrollbar each frame from the normalized scroll position. NextPage and
 * PriorPage compute a jump that lands on a cell boundary, applied at once or tweened by
 * ScrollPage. The showing flag is set for the length of a tween and makes further page requests
 * return early until it ends.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

[RequireComponent(typeof(ScrollRect))]
public class UIPage : MonoBehaviour
{
    public Button btnPrior;
    public Button btnNext;
    public Scrollbar scrollbar;
    /// <summary>
    /// Number of active content children that fit without paging; above it, Update shows the
    /// scrollbar and buttons.
    /// </summary>
    public int OnePageNum;
    /// <summary>
    /// Step per cell, spacing included; if left at zero, Awake takes it from the content's
    /// GridLayoutGroup.
    /// </summary>
    public Vector2 cellSize;

    [HideInInspector]
    public bool showing=false;
    private bool isVertical;

    public float curDur = 0.3f;
    public bool isLerp = true;
    /// <summary>
    /// Fraction of a cell past which NextPage and PriorPage treat the current cell as already
    /// passed and round up to the next boundary.
    /// </summary>
    public float surpassScale = 0.7f;


    private Vector3 defaultPos;
    private int childCount = 0;

    private ScrollRect scroll_ = null;
    private GridLayoutGroup group_ = null;
    private RectTransform sRect_ = null;

    void Awake()
    {
        // The direction is read once, so changing ScrollRect.vertical later has no effect here.
        isVertical = scroll.vertical;
        if (cellSize.x == 0 && cellSize.y == 0)
        {
            // With no grid and no cellSize set, Awake returns before wiring any button.
            if (getGroup() == null)
            {
                return;
            }
            cellSize = getGroup().cellSize + getGroup().spacing;
        }
        // Vertical normalized position is 1 at the top, so NextPage, which lowers it, moves down.
        // Horizontally 0 is the left edge, so the listeners are swapped to keep prior moving left
        // and next moving right.
        if (btnPrior)
        {
            if (isVertical)
            {
                btnPrior.onClick.AddListener(PriorPage);
            }
            else
            {
                btnPrior.onClick.AddListener(NextPage);
            }
        }
        if (btnNext)
        {
            if (isVertical)
            {
                btnNext.onClick.AddListener(NextPage);
            }
            else
            {
                btnNext.onClick.AddListener(PriorPage);
            }
        }
    }
    void Start()
    {
        // Recorded in Start, after Awake has filled scroll_ through the scroll property, which
        // gRect needs. Update snaps the content back here when everything fits.
        defaultPos = gRect.transform.localPosition;
    }

    void Update()
    {
        if (getGroup() != null)
        {
            // childCount is rebuilt from active children every frame and reset to zero at the end
            // of this block.
            for (int i = 0; i < gRect.transform.childCount; i++)
            {
                if (gRect.transform.GetChild(i).gameObject.activeSelf)
                {
                    childCount++;
                }
            }
            if (childCount > OnePageNum)
            {
                if (scrollbar)
                {
                    scrollbar.gameObject.SetActive(true);
                }
                float value = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;
                if (btnPrior)
                {
                    // Vertical: prior shows unless at the top (1) and next unless at the bottom
                    // (0). Horizontal: prior, which calls NextPage, shows past 0.02, and next
                    // shows below 0.999.
                    btnPrior.gameObject.SetActive(isVertical ? value < 0.99999f : value > 0.02f);
                }
                if (btnNext)
                {
                    btnNext.gameObject.SetActive(isVertical ? value > 0.0001f : value < 0.999f);
                }
            }
            else
            {
                gRect.transform.localPosition = defaultPos;
                if (btnPrior)
                {
                    btnPrior.gameObject.SetActive(false);
                }
                if (btnNext)
                {
                    btnNext.gameObject.SetActive(false);
                }
                if (scrollbar)
                {
                    scrollbar.gameObject.SetActive(false);
                }
            }
            childCount = 0;
        }
        else
        {
            float value = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;
            if (btnPrior)
            {
                btnPrior.gameObject.SetActive(isVertical ? value < 0.99999f : value > 0.02f);
            }
            if (btnNext)
            {
                btnNext.gameObject.SetActive(isVertical ? value > 0.0001f : value < 0.999f);
            }
        }
    }

    public void OnButtonPress(bool isNext)
    {
        StopAllCoroutines();
        if (isNext)
            NextPage();
        else
            PriorPage();
    }




    public void NextPage()
    {
        // A tween is still running, so the request is dropped, not queued.
        if (showing == true)
        {
            return;
        }

        float scale = 0;
        float value = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;

        // Fraction of the scrollable range one cell covers; the content must be larger than the
        // viewport on this axis, or the divisor is zero or negative. Example: cell 100, content
        // 1100 and viewport 500 give 100/600 ≈ 0.167.
        scale = (isVertical ? cellSize.y : cellSize.x) / (isVertical ? (gRect.rect.height - sRect.rect.height) : (gRect.rect.width - sRect.rect.width));
        // Whole cells between the top and the current position. remain is the leftover, and it is
        // negative when a fraction above surpassScale rounds temp up.
        int temp = (int)((1 - value) / scale);
        if ((1 - value) / scale - temp > surpassScale)
        {
            temp++;
        }
        float remain = 1 - value - scale * temp;
        if (isLerp == false)
        {
            if (isVertical)
            {
                scroll.verticalNormalizedPosition -= (scale * getPageNum() - remain);
            }
            else
            {
                scroll.horizontalNormalizedPosition -= (scale * getPageNum() - remain);
            }
        }
        else
        {
            // Stepping by pages × scale minus remain leaves the distance from the top at scale ×
            // (temp + pages), a cell boundary. Example: value 0.5, scale 0.167 and five cells per
            // page give temp 3, remain 0 and a step of −0.833, which is clamped to −0.5 so the
            // view stops at the bottom.
            float lerpValue = -(scale * getPageNum() - remain);
            if (value + lerpValue<0)
            {
                lerpValue = -value;
            }
            ScrollPage(lerpValue);
        }

    }


    public void PriorPage()
    {
        if (showing == true)
        {
            return;
        }

        float scale = 0;
        float value = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;
        scale = (isVertical ? cellSize.y : cellSize.x) / (isVertical ? (gRect.rect.height - sRect.rect.height) : (gRect.rect.width - sRect.rect.width));
        // Mirrors NextPage but measures from the bottom (0) instead of the top; the step is
        // positive and clamped so the position does not pass 1.
        int temp = (int)(value / scale);
        if (value / scale - temp > surpassScale)
        {
            temp++;
        }
        float remain = value - scale * temp;
        if (isLerp == false)
        {
            if (isVertical)
            {
                scroll.verticalNormalizedPosition += (scale * getPageNum() - remain);
            }
            else
            {
                scroll.horizontalNormalizedPosition += (scale * getPageNum() - remain);
            }
        }
        else
        {
            int pageNum = getPageNum();
            float lerpValue = scale * pageNum - remain;
            if (value + lerpValue > 1)
            {
                lerpValue = (1 - value);
            }
            ScrollPage(lerpValue);
        }
    }



    private void ScrollPage(float value)
    {
        showing = true;
        // Tweens from the current position by value over curDur seconds; showing is cleared
        // only in OnComplete.
        float original = isVertical ? scroll.verticalNormalizedPosition : scroll.horizontalNormalizedPosition;
        float target = original + value;

        DOTween.To((v) =>
        {
            if (isVertical)
                scroll.verticalNormalizedPosition = v;
            else
                scroll.horizontalNormalizedPosition = v;

        }, original, target, curDur).OnComplete(() =>
        {
            showing = false;
        });
    }

    private int getPageNum()
    {
        float pages = 0;
        if (isVertical)
        {
            pages = sRect.rect.height / cellSize.y;
        }
        else
        {
            pages = sRect.rect.width / cellSize.x;
        }
        // Counts the cells that fit in the viewport, rounding up only when the fraction exceeds
        // 0.9: 480/100 gives 4, and 495/100 gives 5.
        if ((pages - (int)pages) > 0.9f)
        {
            pages = (int)pages + 1;
        }
        return (int)pages;
    }

    private GridLayoutGroup getGroup()
    {
        // The grid is cached once found; while the content has none, every call looks it up again
        // and returns null.
        if (null == group_)
        {
            GridLayoutGroup group = scroll.content.gameObject.GetComponent<GridLayoutGroup>();
            if (null == group)
            {
                return null;
            }
            else
            {
                group_ = group;
            }
        }
        return group_;
    }



    private ScrollRect scroll
    {
        get
        {
            if (null == scroll_)
            {
                scroll_ = this.gameObject.GetComponent<ScrollRect>();
            }
            return scroll_;
        }
    }
    private RectTransform gRect
    {
        get
        {
            // Reads the cached field rather than the scroll property, so it depends on scroll
            // having been read first, as Awake does.
            return scroll_.content;

        }
    }

    private RectTransform sRect
    {
        get
        {
            if (null == sRect_)
            {
                sRect_ = this.gameObject.GetComponent<RectTransform>();
            }
            return sRect_;

        }
    }
}
