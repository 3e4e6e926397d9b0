/*
 * Builds the grid-nine pages inside a flip scroll view. SetData clears the content, adds one
 * Grid9ScrollCell per page with 1-based indices, and resets the quick-jump and flip controls to
 * the page count. AddData appends one more page and resets the controls again.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Grid9_Flip : MonoBehaviour
{
    [SerializeField]
    private ScrollFlipCtrl _ScrollFlipCtrl;
    [SerializeField]
    private ScrollQuickJumpCtl _ScrollQuickJumpCtl;
    [SerializeField]
    private GameObject _Content;
    [SerializeField]
    private Grid9ScrollCell _ScrollCell;

    private Action<int> Cb;

    /// <summary>
    /// The number of page cells in the content. AddData uses it as the new page's index, e.g. after
    /// three pages the added one is page 4.
    /// </summary>
    private int mCurPageCnt;
    private readonly int ONE_PAGE_CELL_COUNT = 10;

    /// <summary>
    /// A footer format with two placeholders, passed to the flip control together with maxPageCnt.
    /// </summary>
    private string Grid9_第几页 = "第{0}/{1}页";

    public void SetData(List<IEnumerable<Acme.Client.Entities.QuestEntity>> pageDataList, int maxPageCnt)
    {
        ClearContent();
        mCurPageCnt = pageDataList.Count;

        int idx = 1;
        foreach (var pageData in pageDataList)
        {
            var cell = GameObject.Instantiate<Grid9ScrollCell>(_ScrollCell);
            cell.transform.SetParent(_Content.transform, false);
            cell.SetData(pageData, idx);
            idx++;
        }
        _ScrollQuickJumpCtl.SetData(mCurPageCnt);
        _ScrollQuickJumpCtl.Default(mCurPageCnt);
        _ScrollFlipCtrl.Default(mCurPageCnt, true);
        // The footer is set only here, so AddData leaves the footer data unchanged.
        _ScrollFlipCtrl.SetPageFooterData(Grid9_第几页, maxPageCnt);
    }

    public void AddData(IEnumerable<Acme.Client.Entities.QuestEntity> pageData)
    {
        mCurPageCnt++;
        var cell = GameObject.Instantiate<Grid9ScrollCell>(_ScrollCell);
        cell.transform.SetParent(_Content.transform, false);
        cell.SetData(pageData, mCurPageCnt);
        _ScrollQuickJumpCtl.SetData(mCurPageCnt);
        _ScrollQuickJumpCtl.Default(mCurPageCnt);
        _ScrollFlipCtrl.Default(mCurPageCnt, true);
    }

    private void ClearContent()
    {
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content.transform);
    }

}
