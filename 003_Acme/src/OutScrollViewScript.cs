/*
 * Splits a drag between a nested scroll view and an outer one set by SetOutScrollRect. OnBeginDrag
 * picks the dominant axis from the first drag delta. A vertical drag stays on this view's own
 * ScrollRect. A horizontal drag turns this view's vertical scrolling off and forwards begin, drag
 * and end to the outer view by SendMessage. mIsSendOutDrag carries that choice from the begin call
 * to the later drag and end calls.
 */
using UnityEngine;
using AcmeFramework;
using UnityEngine.UI;
using Acme.Server.Common;
using System;
using UnityEngine.EventSystems;

/// <summary>
/// 可视范围外的滚动
/// </summary>
public class OutScrollViewScript : RectTransformBaseScript, IBeginDragHandler, IEndDragHandler, IDragHandler
{
    public ScrollRect SelfScrollRect { get; private set; }
    private ScrollRect mOutScrollRect;

    private bool mIsSendOutDrag;

    protected override void Awake()
    {
        base.Awake();

        SelfScrollRect = GetComponent<ScrollRect>();
    }

    public void SetOutScrollRect(ScrollRect outScrollRect)
    {
        mOutScrollRect = outScrollRect;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        // A tie between the two axes takes the horizontal branch, and the vertical scrolling
        // switched off there is only turned back on by a later drag that starts vertically.
        var abs = Math.Abs(eventData.delta.y) > Math.Abs(eventData.delta.x);
        if (abs)
        {
            mIsSendOutDrag = false;
            SelfScrollRect.vertical = true;
        }
        else if (mOutScrollRect != null)
        {
            mIsSendOutDrag = true;
            SelfScrollRect.vertical = false;
            mOutScrollRect.gameObject.SendMessage("OnBeginDrag", eventData);
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        if (mOutScrollRect != null && mIsSendOutDrag)
        {
            mOutScrollRect.gameObject.SendMessage("OnEndDrag", eventData);
        }
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (mOutScrollRect != null && mIsSendOutDrag)
        {
            mOutScrollRect.gameObject.SendMessage("OnDrag", eventData);
        }
    }
}
