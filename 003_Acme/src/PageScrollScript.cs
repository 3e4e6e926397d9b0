/*
 * Snaps a ScrollRect to whole pages, one page per active child of its content. It pages vertically
 * if the ScrollRect had vertical scrolling on at Awake and horizontally otherwise. Pages change
 * through the optional previous and next buttons, through SetCurPageIdx, or through a drag that
 * OnEndDrag resolves to a page. These changes go through CurPageIdx, which raises
 * CurPageIdxChangedEvent, and through Calc_TarRate, which sets the target position mTarRate.
 * Update eases the ScrollRect toward mTarRate unless a drag is under way. ReCalc must run whenever
 * the children change, and its first run happens one frame after Start.
 */
using System;
using System.Collections;
using AcmeFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 必须布局成锚点 0, 0.5
/// </summary>
public class PageScrollScript : RectTransformBaseScript, IBeginDragHandler, IEndDragHandler
{
    [SerializeField]
    private float mSmooting = 10;    // 缓冲量
    [SerializeField]
    private float mTurnPageRate = 0.25f;    // 翻页比例
    [SerializeField]
    private int mDefaultIdx = -1;    // content子节点的第N个节点
    /// <summary>
    /// 偏移比例(1)
    /// 第一个头部按钮, 0.5为有一半已经出现
    /// 最后一个按钮, 0.5为有一半已经出现
    /// </summary>
    [SerializeField]
    public float mOffsetRate = 0;

    private Vector2 mBeginDragPos = Vector2.zero;
    [SerializeField] private bool mIsDragSensitive = true;
    [SerializeField] private UnityEngine.UI.Button mPrePageBtn;
    [SerializeField] private UnityEngine.UI.Button mNextPageBtn;
    private ScrollRect mScrollRect;
    private RectTransform mScrollContent;
    /// <summary>
    /// Zero-based, and every setter here clamps or bounds it against mMaxPageIdx at the time it is
    /// set.
    /// </summary>
    private int mCurPageIdx = 0;
    private bool mIsDraging = false;    // 是否正在拽页
    /// <summary>
    /// The target position in page terms, 0 for the first page and 1 for the last before any
    /// offset; vertical mode applies it as 1 minus this value.
    /// </summary>
    private float mTarRate = 0;
    /// <summary>
    /// The index of the last page, one less than the number of active children, and 0 when there
    /// are none.
    /// </summary>
    private int mMaxPageIdx;    // 最大页数
    /// <summary>
    /// Keeps Update from easing toward a target until the first ReCalc has set one.
    /// </summary>
    private bool mIsInited = false;
    private float mBeginDragTime;
    private bool mIsVertical;

    public bool IsVertical => mIsVertical;

    public ScrollRect ScrollRect
    {
        get
        {
            if (mScrollRect == null)
                mScrollRect = GetComponent<ScrollRect>();

            return mScrollRect;
        }
    }

    public RectTransform ScrollContent
    {
        get
        {
            if (mScrollContent == null)
                mScrollContent = ScrollRect.content;

            return mScrollContent;
        }
    }

    /// <param name="prePageIdx">pageIdx从0开始</param>
    /// <param name="curPageIdx">pageIdx从0开始</param>
    /// <param name="maxPageIdx">pageIdx从0开始</param>
    public event Action<int /*prePageIdx*/, int /*curPageIdx*/, int /*maxPageIdx*/> CurPageIdxChangedEvent;

    /// <summary>
    /// pageIdx从0开始
    /// </summary>
    private int CurPageIdx
    {
        get { return mCurPageIdx; }
        set
        {
            // Assigning the current index is a no-op, so the changed event fires only on a real
            // change.
            if (mCurPageIdx != value)
            {
                var prePageIdx = mCurPageIdx;
                mCurPageIdx = value;
                RaiseCurPageIdxChanged(prePageIdx, mCurPageIdx);
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();
        mIsVertical = ScrollRect.vertical;

        if (null != mNextPageBtn)
            mNextPageBtn.onClick.AddListener(ToNextPage);
        if (null != mPrePageBtn)
            mPrePageBtn.onClick.AddListener(ToPrePage);
    }

    protected override void Start()
    {
        // With inertia off, the ScrollRect stops moving on release, and all movement after a drag
        // comes from easing toward the target.
        ScrollRect.inertia = false;
        base.Start();
        RefreshMaxPageCnt();

        if (IsVertical)
        {
            CurPageIdx = mMaxPageIdx;
            mTarRate = 1;
        }
        else
        {
            CurPageIdx = 0;
            mTarRate = 0;
        }

        ScrollRect.verticalNormalizedPosition = mTarRate;

        StartCoroutine(DelayToReCalc());
    }

    IEnumerator DelayToReCalc()
    {
        // Waiting for the end of the frame lets children added later in this same frame be counted
        // by the recount in ReCalc.
        yield return new WaitForEndOfFrame();

        if (mDefaultIdx >= 0)
        {
            CurPageIdx = Math.Min(mDefaultIdx, mMaxPageIdx);
        }

        ReCalc();
    }

    protected override void Update()
    {
        base.Update();

        if (mIsInited && !mIsDraging)
            UpdateScrollRate();
    }

    protected override void OnDestroy()
    {
        if (null != mNextPageBtn)
            mNextPageBtn.onClick.RemoveListener(ToNextPage);
        if (null != mPrePageBtn)
            mPrePageBtn.onClick.RemoveListener(ToPrePage);

        base.OnDestroy();
    }

    public void SetDefaultIdx(int idx)
    {
        mDefaultIdx = idx;
    }

    /// <summary>
    /// 重新计算(子节点发生变化比必须调用)
    /// </summary>
    public void ReCalc()
    {
        RefreshMaxPageCnt();
        // Shrinking the page list pulls the current page back to the new last page: page 5 becomes
        // page 2 when only three children remain active.
        CurPageIdx = Mathf.Min(CurPageIdx, mMaxPageIdx);
        Calc_TarRate();
        // Jumps straight to the target without easing, so a recalculation never animates.
        UpdateScrollRate(false);
        mIsInited = true;
        RaisePageScrollInitedEvent();
    }

    public void RefreshMaxPageCnt()
    {
        // 算出激活中的child数量
        var childActiveCnt = 0;
        // Inactive children are skipped, so hiding a child removes a page.
        for (var i = 0; i < ScrollContent.childCount; i++)
        {
            if (ScrollContent.GetChild(i).gameObject.activeInHierarchy)
            {
                childActiveCnt++;
            }
        }

        mMaxPageIdx = Mathf.Max(childActiveCnt - 1, 0);
    }

    /// <summary>
    /// 自己的页数
    /// </summary>
    public int GetCurPageIdx()
    {
        return CurPageIdx;
    }

    /// <summary>
    /// 最大页数
    /// </summary>
    public int GetMaxPageIdx()
    {
        return mMaxPageIdx;
    }

    /// <summary>
    /// 设置自己的页数
    /// </summary>
    public void SetCurPageIdx(int curPageIdx, bool forceRaiseEvent = false)
    {
        // Out-of-range requests are clamped: -1 becomes 0, and 9 becomes mMaxPageIdx.
        // forceRaiseEvent lets a caller re-announce the current page, with the previous and
        // current indices equal.
        curPageIdx = Math.Max(0, curPageIdx);
        curPageIdx = Math.Min(curPageIdx, mMaxPageIdx);
        if (curPageIdx == CurPageIdx)
        {
            if (forceRaiseEvent)
                RaiseCurPageIdxChanged(mCurPageIdx, mCurPageIdx);

            return;
        }

        CurPageIdx = curPageIdx;
        Calc_TarRate();
    }

    public void ToNextPage()
    {
        SetCurPageIdx(CurPageIdx + 1);
    }

    public void ToPrePage()
    {
        SetCurPageIdx(CurPageIdx - 1);
    }

    private float GetScrollRate()
    {
        // The vertical position is inverted so that 0 means the top, matching mTarRate, where 0 is
        // the first page.
        return IsVertical ? 1 - ScrollRect.verticalNormalizedPosition : ScrollRect.horizontalNormalizedPosition;
    }

    private void UpdateScrollRate(bool isSmooting = true)
    {
        if (isSmooting)
        {
            if (IsVertical)
                ScrollRect.verticalNormalizedPosition = Mathf.Lerp(ScrollRect.verticalNormalizedPosition, 1 - mTarRate,
                    Time.deltaTime * mSmooting);
            else
                ScrollRect.horizontalNormalizedPosition = Mathf.Lerp(ScrollRect.horizontalNormalizedPosition, mTarRate,
                    Time.deltaTime * mSmooting);
        }
        else
        {
            if (IsVertical)
                ScrollRect.verticalNormalizedPosition = 1 - mTarRate;
            else
                ScrollRect.horizontalNormalizedPosition = mTarRate;
        }
    }

    /// <summary>
    /// 计算目标位置
    /// </summary>
    private void Calc_TarRate()
    {
        if (mMaxPageIdx == 0)
        {
            // With a single page there is nothing to divide by, so the target is just the offset.
            mTarRate = mOffsetRate;
        }
        else
        {
            // With 5 pages (mMaxPageIdx 4) and mOffsetRate 0.1, page 1 gives 1/4 plus 0.05, so
            // 0.3. Page 0 gives 0.1 and page 4 gives 0.9, which pulls both end pages inward.
            mTarRate = CurPageIdx / (mMaxPageIdx * 1.0f) + GetSoftOffsetRate(CurPageIdx);
        }

        RefreshNextOrPrePageBtn();
    }

    public void RefreshNextOrPrePageBtn()
    {
        if (null != mNextPageBtn)
            mNextPageBtn.interactable = mMaxPageIdx > CurPageIdx;
        if (null != mPrePageBtn)
            mPrePageBtn.interactable = CurPageIdx > 0;
    }

    private float GetSoftOffsetRate(int pageIdx)
    {
        if (mOffsetRate == 0 || mMaxPageIdx == 0)
            return 0;

        // The soft offset falls linearly from +mOffsetRate on page 0, through 0 at the middle
        // page, to -mOffsetRate on the last page.
        var mid = mMaxPageIdx / 2.0f;    // mid页为正常值
        if (pageIdx == mid)
            return 0f;

        var rate = (mid - pageIdx) / mid * mOffsetRate;

        return rate;
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        mBeginDragTime = Time.time;
        mBeginDragPos = eventData.position;

        if (mIsDragSensitive)
        {
            // Only a drag whose first movement is dominant along the scroll axis takes over; any
            // other drag switches both scroll directions off, so this view ignores it.
            var abs = Math.Abs(eventData.delta.y) > Math.Abs(eventData.delta.x);
            if ((abs && IsVertical) || (!abs && !IsVertical))
            {
                mIsDraging = true;
            }
        }
        else
            mIsDraging = true;

        if (mIsDraging)
        {
            ScrollRect.horizontal = !IsVertical;
            ScrollRect.vertical = IsVertical;
        }
        else
        {
            ScrollRect.horizontal = false;
            ScrollRect.vertical = false;
        }
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        mIsDraging = false;
        var rate = GetScrollRate();

        if (mMaxPageIdx == 0)
        {
            CurPageIdx = 0;
            Calc_TarRate();
            return;
        }

        // A flick shorter than 0.25 seconds and longer than 8 pixels along the scroll axis turns
        // exactly one page, however far the content moved. In vertical mode dragging down goes
        // back a page, and in horizontal mode dragging right does.
        if (Time.time - mBeginDragTime < 0.25f)
        {
            var delta = eventData.position - mBeginDragPos;
            if (IsVertical)
            {
                if (Math.Abs(delta.y) > Math.Abs(delta.x) && Math.Abs(delta.y) > 8f)
                {
                    if (delta.y < 0)
                    {
                        if (CurPageIdx > 0)
                        {
                            CurPageIdx--;
                            Calc_TarRate();
                            return;
                        }
                    }
                    else
                    {
                        if (CurPageIdx < mMaxPageIdx)
                        {
                            CurPageIdx++;
                            Calc_TarRate();
                            return;
                        }
                    }
                }
            }
            else
            {
                if (Math.Abs(delta.x) > Math.Abs(delta.y) && Math.Abs(delta.x) > 8f)
                {
                    if (delta.x > 0)
                    {
                        if (CurPageIdx > 0)
                        {
                            CurPageIdx--;
                            Calc_TarRate();
                            return;
                        }
                    }
                    else
                    {
                        if (CurPageIdx < mMaxPageIdx)
                        {
                            CurPageIdx++;
                            Calc_TarRate();
                            return;
                        }
                    }
                }
            }
        }

        mBeginDragTime = Time.time;
        mBeginDragPos = eventData.position;

        var curRate = CurPageIdx / (mMaxPageIdx * 1.0f) + GetSoftOffsetRate(CurPageIdx);
        // 左右拽页
        if (curRate < rate)
        {
            if (CurPageIdx == mMaxPageIdx)
            {
                Calc_TarRate();
                return;
            }

            var nextRate = (CurPageIdx + 1) / (mMaxPageIdx * 1.0f) + GetSoftOffsetRate(CurPageIdx + 1);
            if ((rate - curRate) > ((nextRate - curRate) * mTurnPageRate))
                CurPageIdx++;
        }
        else
        {
            if (CurPageIdx == 0)
            {
                Calc_TarRate();
                return;
            }

            var preRate = (CurPageIdx - 1) / (mMaxPageIdx * 1.0f) + GetSoftOffsetRate(CurPageIdx - 1);
            if ((curRate - rate) > ((curRate - preRate) * mTurnPageRate))
                CurPageIdx--;
        }

        // Runs whether or not the page changed, so the buttons are refreshed and Update eases the
        // content to the chosen page.
        Calc_TarRate();
    }

    private void RaiseCurPageIdxChanged(int prePageIdx, int curPageIdx)
    {
        // The third argument is the last page index at the time of the change.
        if (CurPageIdxChangedEvent != null)
            CurPageIdxChangedEvent(prePageIdx, curPageIdx, mMaxPageIdx);
    }

    public event Action<PageScrollScript> PageScrollInitedEvent;

    private void RaisePageScrollInitedEvent()
    {
        if (PageScrollInitedEvent != null)
        {
            PageScrollInitedEvent(this);
        }
    }
}
