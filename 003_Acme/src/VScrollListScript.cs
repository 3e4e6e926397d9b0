/*
 * Stacks list items downward from the top and sizes this container's height so its parent can
 * scroll through them.
 */
using UnityEngine;
/// <summary>
/// 垂直滚动列表
/// </summary>
class VScrollListScript : ScrollListBaseScript
{
    /// <summary>
    /// 标准列表项显示 Item的Anchor要选择起始点
    /// </summary>
    public override void Reposition()
    {
        // Orders items by weight, highest first, on every call, whatever _IsSort and _IsSortByAsc
        // say.
        mItemList.Sort(delegate(ScrollListItemScript a, ScrollListItemScript b)
        {
            return (int)(b.GetWeight() - a.GetWeight());
        });

        float posY = 0;

        foreach (var itemScript in mItemList)
        {
            RectTransform tRect = itemScript.transform as RectTransform;
            Vector2 pos = tRect.anchoredPosition;
            // Each height is added before placing the item: heights 40 and 60 give y = -40 and y =
            // -100, for a total of 100.
            posY += tRect.rect.height;
            pos.y = -posY;
            tRect.anchoredPosition = pos;
        }
        RectTransform tRectParent = this.transform as RectTransform;
        RectTransform tRectParentParent = this.transform.parent as RectTransform;
        float destyHeight = posY > tRectParentParent.rect.height ? posY : tRectParentParent.rect.height;
        tRectParent.sizeDelta = new Vector2(tRectParent.sizeDelta.x, destyHeight);

        if (_ScrollBar != null)
        {
            // The scroll bar is shown only when the items are taller than the parent.
            bool isShow = tRectParentParent.rect.height < posY;
            _ScrollBar.gameObject.SetActive(isShow);
        }
    }
}
