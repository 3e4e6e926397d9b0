/*
 * Base for lists whose items are the direct children of this transform. Awake collects those
 * children, sorts them by weight and asks the subclass to place them. Later additions go through
 * AddItem, and ResortAndReposition repeats the sort-then-place step.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// 针对项目设计的滚动列表的基类
/// </summary>
abstract class ScrollListBaseScript : MonoBehaviour
{
    /// <summary>
    /// Items are kept in display order, and Reposition lays them out in this order.
    /// </summary>
    protected List<ScrollListItemScript> mItemList = new List<ScrollListItemScript>();
    public Scrollbar _ScrollBar;
    public bool _IsSortByAsc;
    public bool _IsSort = true;

    public List<ScrollListItemScript> ItemList
    {
        get { return mItemList; }
    }

    protected virtual void Awake()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform t = transform.GetChild(i);
            ScrollListItemScript itemScript = t.GetComponent<ScrollListItemScript>();
            if (null == itemScript)
            {
                // Every child must carry a ScrollListItemScript. Otherwise Awake throws before
                // sorting or placing anything.
                throw new System.Exception("ScrollList的子对象必须继承自ListItemScript");
            }
            mItemList.Add(itemScript);
        }
        Resort();
        Reposition();
    }

    protected virtual void Start()
    {

    }

    protected virtual void Update()
    {

    }

    /// <summary>
    /// 根据列表项权重重新排序
    /// </summary>
    public virtual void Resort()
    {
        if (!_IsSort)
        {
            return;
        }
        // Sorting is descending by default: weights 5, 20, 1 become 20, 5, 1 unless _IsSortByAsc
        // is set. List.Sort is not stable, so items with equal weights may swap.
        mItemList.Sort(delegate(ScrollListItemScript x, ScrollListItemScript y)
        {
            int compareResult = (int)(x.GetWeight() - y.GetWeight());
            return _IsSortByAsc ? compareResult : -compareResult;
        });
    }
    /// <summary>
    /// 重排且重定位
    /// </summary>
    public void ResortAndReposition()
    {
        Resort();
        Reposition();
    }
    /// <summary>
    /// 添加列表项
    /// </summary>
    /// <param name="item"></param>
    /// <param name="isReposition"></param>
    public virtual void AddItem(ScrollListItemScript item, bool isReposition = false)
    {
        // New items go to the front. Without isReposition they stay there, unsorted and unplaced,
        // until the next reposition.
        mItemList.Insert(0,item);
        if (isReposition)
        {
            ResortAndReposition();
        }
    }
    /// <summary>
    /// 重新定义列表项的位置
    /// </summary>
    public abstract void Reposition();

}
