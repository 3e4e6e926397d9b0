/*
 * Lays out the list items in a single row, left to right with no gaps, then sizes this container
 * so its parent can scroll across them.
 */
using UnityEngine;
/// <summary>
/// 水平滚动列表
/// </summary>
class HScrollListScript : ScrollListBaseScript
{
    public override void Reposition()
    {
        float posX = 0;

        foreach (var itemScript in mItemList)
        {
            RectTransform tRect = itemScript.transform as RectTransform;
            Vector2 pos = tRect.anchoredPosition;
            pos.x = posX;
            tRect.anchoredPosition = pos;

            // Running total of widths: items 100 and 150 wide land at x = 0 and x = 100, leaving
            // posX = 250.
            posX += tRect.rect.width;
        }

        RectTransform tRectParent = this.transform as RectTransform;
        RectTransform tRectParentParent = this.transform.parent as RectTransform;
        // The container is never narrower than its parent, so a short list still fills it.
        float destxWidth = posX > tRectParentParent.rect.width ? posX : tRectParentParent.rect.width;
        tRectParent.sizeDelta = new Vector2(destxWidth, tRectParent.sizeDelta.y);
        if (_ScrollBar != null)
        {
            // The scroll bar is shown only when the items are wider than the parent.
            bool isShow = tRectParentParent.rect.width < posX;
            _ScrollBar.gameObject.SetActive(isShow);
        }
    }
}
