/*
 * Splits a flat list of cell objects into pages inside a paged ScrollRect and lets the
 * PageScrollScript on the same object count them. Awake clones the content as a page template,
 * then replaces the content's grid layout with a single-row or single-column layout along the
 * scroll axis. SetData clears the old pages and calls AddPage once per chunk. Each page is a
 * template clone holding its cells, and the content is resized to fit all pages before the page
 * count is refreshed.
 */
using UnityEngine;
using AcmeFramework;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 翻页组
/// 翻页自动算最大格数
/// </summary>
[RequireComponent(typeof (PageScrollScript))]
public class PageScrollGridScript : RectTransformBaseScript
{
    protected ScrollRect mScrollRect;
    protected PageScrollScript mPageScrollScript;
    protected RectTransform mContent;
    protected GameObject mTmpObj;

    protected override void Awake()
    {
        base.Awake();

        mScrollRect = GetComponent<ScrollRect>();
        mPageScrollScript = GetComponent<PageScrollScript>();
        mContent = mScrollRect.content;

        // 仿造出一个tmpObj供提前计算适配高度用
        mTmpObj = Instantiate(mContent.gameObject);
        DestroyImmediate(mTmpObj.GetComponent<ContentSizeFitter>());
        mTmpObj.name = "TmpObj";
        DestroyImmediate(mContent.GetComponent<GridLayoutGroup>());

        var group = mScrollRect.vertical ? (HorizontalOrVerticalLayoutGroup) mContent.gameObject.AddComponent<VerticalLayoutGroup>()
            : mContent.gameObject.AddComponent<HorizontalLayoutGroup>();
        group.childControlWidth = false;
        group.childControlHeight = false;
    }

    protected override void OnDestroy()
    {
        Destroy(mTmpObj);

        base.OnDestroy();
    }

    public void SetData(List<GameObject> cells, int cellCntPerPage)
    {
        ClearPages();

        // The page count rounds up: 10 cells at 4 per page gives 3 pages holding 4, 4 and 2 cells,
        // and an empty list gives no pages.
        var pageCnt = Mathf.Ceil(cells.Count * 1f / cellCntPerPage);
        for (var i = 0; i < pageCnt; i++)
        {
            AddPage(cells.Skip(i * cellCntPerPage).Take(cellCntPerPage).ToList());
        }

        mPageScrollScript.RefreshNextOrPrePageBtn();
    }

    public void AddPage(List<GameObject> goList)
    {
        var trans = Instantiate(mTmpObj);
        trans.name = "Page";
        foreach (var go in goList)
        {
            go.transform.SetParent(trans.transform, false);
        }

        trans.transform.SetParent(mContent, false);

        var childRect = trans.GetComponent<RectTransform>().rect;
        var rect = mScrollRect.content.rect;
        // childCount already includes the page just added, so 3 pages of height 200 give a content
        // height of 600.
        if (mPageScrollScript.IsVertical)
            mContent.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, mContent.childCount * childRect.height);
        else
            mContent.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, mContent.childCount * childRect.width);

        mPageScrollScript.RefreshMaxPageCnt();
    }

    public void ClearPages()
    {
        // RefreshMaxPageCnt runs right after and counts whatever children are still active, so the
        // old pages must already be gone when it runs.
        mContent.DestroyChildrenImmediate();

        mPageScrollScript.RefreshMaxPageCnt();
    }
}
