using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A snapping pager on a ScrollRect. unitPosition (0 at the first page, 1 at the last) is the
/// position shown; once delay has run out it glides to endPosition. A drag moves it with the
/// pointer, and on release it snaps to the nearest page, or on to the next one in the drag's
/// direction after a swipe of a tenth of a page.
/// </summary>
public class PageScroll : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler
{
    public float unitPosition;
    public float endPosition;
    public float delay;
    public float pagesPerSecond = 4;
    bool dragging;
    float dragStartPage;

    /// <summary>
    /// The number of pages shown: the active children of the content.
    /// </summary>
    public int pageCount
    {
        get
        {
            int count = 0;
            foreach (Transform page in scrollRect.content)
            {
                if (page.gameObject.activeSelf)
                    count++;
            }
            return count;
        }
    }

    ScrollRect scrollRect { get { return GetComponent<ScrollRect>(); } }
    float steps { get { return Mathf.Max(1, pageCount - 1); } }

    void Update()
    {
        if (delay > 0)
            delay -= Time.deltaTime;
        else if (!dragging)
            unitPosition = Mathf.MoveTowards(unitPosition, endPosition, pagesPerSecond / steps * Time.deltaTime);
        scrollRect.horizontalNormalizedPosition = unitPosition;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        dragging = true;
        dragStartPage = unitPosition * steps;
    }

    public void OnDrag(PointerEventData eventData)
    {
        unitPosition = Mathf.Clamp01(unitPosition - eventData.delta.x / Screen.width / steps);
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        dragging = false;
        delay = 0;
        float page = unitPosition * steps;
        int target = Mathf.RoundToInt(page);
        if (Mathf.RoundToInt(dragStartPage) == target && Mathf.Abs(page - dragStartPage) > 0.1f)
            target += page > dragStartPage ? 1 : -1;
        endPosition = Mathf.Clamp01(target / steps);
    }
}
