/*
 * Pages a horizontal ScrollRect whose content uses a GridLayoutGroup, moving the horizontal
 * scrollbar value by one page per left or right click through an iTween animation. Start computes
 * the page width in pixels from the grid cell size and spacing, and PageOffset turns it into a
 * scrollbar fraction against the current scrollable width. OnBarValueChanged re-enables each
 * button only when the scrollbar has room in that direction. After the first frame, both buttons
 * are hidden unless the content holds at least one full page of cells.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class FakeFlipPage : MonoBehaviour 
{
    [SerializeField]
    private ScrollRect _ScrollRect;
    [SerializeField]
    private Button _LeftBtn;
    [SerializeField]
    private Button _RightBtn;
    [SerializeField]
    [Tooltip("每页列数")]
    private int _PerPageColumn;

    private float mPerPageProportion; //每页占scrollrect比例
    private float mPerPageSizeX;

    private void Start()
    {
        Caculate();   
        RefreshBtns();
        StartCoroutine(RefreshBtnActive());
    }

    private IEnumerator RefreshBtnActive()
    {
        yield return new WaitForEndOfFrame();

        var layout = _ScrollRect.content.GetComponent<GridLayoutGroup>();
        // For example, 4 columns per page with constraintCount 2 needs 8 or more children before
        // the buttons show.
        bool isMultipPage = _ScrollRect.content.transform.childCount >= _PerPageColumn * layout.constraintCount;
        _LeftBtn.gameObject.SetActive(isMultipPage);
        _RightBtn.gameObject.SetActive(isMultipPage);
    }

    /// <summary>
    /// 刷新左右按钮的可交互性
    /// </summary>
    private void RefreshBtns()
    {
        _LeftBtn.interactable = _ScrollRect.horizontalScrollbar.value > 0;
        _RightBtn.interactable = _ScrollRect.horizontalScrollbar.value < 1;
     
    }

    private void Caculate()
    {
        var layout = _ScrollRect.content.GetComponent<GridLayoutGroup>();
        var cellWidth = layout.cellSize.x;
        var spaceX = layout.spacing.x;
        // Page width is columns times (cell width + spacing): 4 columns of 100-wide cells with 10
        // spacing give 440 pixels.
        mPerPageSizeX = _PerPageColumn * cellWidth + _PerPageColumn * spaceX;
    }

    public void OnBarValueChanged()
    {
        RefreshBtns();
    }

    public void OnLeftBtnClicked()
    {
        float offsetValue = PageOffset();
        // The target can fall below 0 or above 1 and is passed to the tween as computed.
        float to = _ScrollRect.horizontalScrollbar.value - offsetValue;
        PlaySlideAnim(_ScrollRect.horizontalScrollbar.value, to);
    }

    public void OnRightBtnClicked()
    {
        float offsetValue = PageOffset();
         float to = _ScrollRect.horizontalScrollbar.value + offsetValue;
        PlaySlideAnim(_ScrollRect.horizontalScrollbar.value, to);
    }

    /// <summary>
    /// 翻页动画
    /// </summary>
    /// <param name="from"></param>
    /// <param name="to"></param>
    private void PlaySlideAnim(float from, float to)
    {
        Hashtable args = new Hashtable();
        // iTween calls the named method on this GameObject each update with the tweened value, so
        // the string must match OnUpate exactly.
        args.Add("onupdate", "OnUpate");
        args.Add("from", from);
        args.Add("to", to);
        args.Add("time", 0.5f);
        iTween.ValueTo(gameObject, args);
    }
    private void OnUpate(float value)
    {
        _ScrollRect.horizontalScrollbar.value = value;
    }

    /// <summary>
    /// 获取内容物
    /// </summary>
    /// <returns></returns>
    public Transform GetContent()
    {
        return _ScrollRect.content.transform;
    }

    /// <summary>
    /// 直接跳到页
    /// </summary>
    /// <param name="index"></param>
    public void GoToPage(int index)
    {
        float offsetValue = PageOffset();
        // Page index maps linearly to the scrollbar value and is set at once, without animation:
        // with an offset of one third, page 2 gives 0.667 and page 3 gives 1.
        float to = offsetValue*index;
       _ScrollRect.horizontalScrollbar.value = to;
    }

    /// <summary>
    /// One page as a fraction of the scrollable width (content minus viewport). For example,
    /// 440 / (1760 - 440) gives one third per click; content that fits the viewport gives 0.
    /// </summary>
    private float PageOffset()
    {
        RectTransform viewport = _ScrollRect.viewport != null ? _ScrollRect.viewport : _ScrollRect.transform as RectTransform;
        float scrollWidth = (_ScrollRect.content.transform as RectTransform).sizeDelta.x - viewport.rect.width;
        return scrollWidth > 0 ? mPerPageSizeX / scrollWidth : 0;
    }
}
