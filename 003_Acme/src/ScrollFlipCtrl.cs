/*
 * Turns a horizontal ScrollRect into a paged view in which each child of the content is one page,
 * numbered from 1. Flicks, the forward and back buttons, slow drags and ToIndex set a target
 * normalized position that Update eases toward while no drag is in progress. Each assignment of
 * CurIndex refreshes the buttons, the optional ScrollQuickJumpCtl toggles and the page footer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class ScrollFlipCtrl : MonoBehaviour, IBeginDragHandler, IEndDragHandler
{
    private RectTransform _Content; 
    private ScrollRect _ScrollRect;

    private bool _IsDrag;
    /// <summary>
    /// This is the target horizontalNormalizedPosition for Update. The value -1 means no target has
    /// been set yet.
    /// </summary>
    private float _NewHNPos = -1f;
    private float _Smooting = 4f;
    private int curIndex = 1;

    [SerializeField]
    private ScrollQuickJumpCtl _ScrollQuickJumpCtl;
    [SerializeField]
    private Button _BackwardBtn;
    [SerializeField]
    private Button _ForwardBtn;

    float mBeginDragTime;
    Vector2 mBeginDragPos = Vector2.zero;

    [SerializeField]
    private Text _PageFooterText;
    private string mPageFooterStr = "{0}/{1}";
    private int mMaxPageCnt = 0;

    public int CurIndex
    {
        get
        {
            return curIndex;
        }
        // Assign through the property rather than curIndex so the buttons, toggles and footer stay
        // in step.
        set
        {
            curIndex = value;
            RefreshBtn();
            if (_ScrollQuickJumpCtl != null)
            {
                _ScrollQuickJumpCtl.OnCurIndexChanged(curIndex);
            }
            RefreshPageFooter();
        }
    }

    public void Default(int index, bool isImmediately = false)
    {
        ToIndex(index, isImmediately);
    }

    public void OnBeginDrag(PointerEventData eventData)
    {
        mBeginDragTime = Time.time;
        mBeginDragPos = eventData.position;
        _IsDrag = true;
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        _IsDrag = false;
        // A drag shorter than 0.25 s counts as a flick. More than 8 pixels right goes back a page,
        // more than 8 left goes forward, and a smaller move leaves the target unchanged.
        if (Time.time - mBeginDragTime < 0.25f)
        {
            Vector2 diff = eventData.position - mBeginDragPos;
            if (diff.x > 8)
            {
                Backward();
            }
            else if(diff.x < -8)
            {
                Forward();
            }

        }
        else
        {
            // A slower drag snaps to whichever page is nearest the release position.
            float curPos = _ScrollRect.horizontalNormalizedPosition;
            _NewHNPos = CalculateHNPos(curPos);
        }
    }

    public void OnForward()
    {
        Forward();
    }

    public void OnBackward()
    {
        Backward();
    }

    public bool ToIndex(int index, bool isImmediately = false)
    {
        int childCnt = _Content.childCount;

        if (index < 1 || index > childCnt)
        {
            return false;
        }

        // Pages sit evenly across 0..1. With 5 children the step is 0.25, so page 3 is at 0.5. One
        // child sits at 0.
        float singleSize = childCnt > 1 ? 1.0f / (childCnt - 1) : 0f;
        float newHNPos = singleSize * (index - 1);
        if (isImmediately)
        {
            _ScrollRect.horizontalNormalizedPosition = newHNPos;
        }
        else
        {
            _NewHNPos = newHNPos;
        }
        CurIndex = index;
        return true;
    }

    void Forward()
    {
        ToIndex(CurIndex + 1, false);
    }

    void Backward()
    {
        ToIndex(CurIndex - 1, false);
    }

    /// <summary>
    /// Picks the page closest to curPos. With 5 children (step 0.25) and curPos 0.6, page 3 at 0.5
    /// is 0.1 away while page 4 at 0.75 is 0.15 away. It therefore returns 0.5 and sets CurIndex to
    /// 3; ties go to the later page because of &lt;=.
    /// </summary>
    float CalculateHNPos(float curPos)
    {
        int childCnt = _Content.childCount;
        float singleSize = childCnt > 1 ? 1.0f / (childCnt - 1) : 0f;
        float mindValue = 1.0f;
        int dstIndex = 0;
        for (int i = 0; i < childCnt; i++)
        {
            float value = Mathf.Abs(curPos - singleSize * i);
            if (value <= mindValue)
            {
                mindValue = value;
                dstIndex = i;
            }
        }
        CurIndex = dstIndex + 1;
        return singleSize*dstIndex;
    }    

    void Awake()
    {
        // This needs a ScrollRect on the same object, and the children of its content are the
        // pages.
        _ScrollRect = transform.GetComponent<ScrollRect>();
        _Content = _ScrollRect.content;
    }

    void Start()
    {
        RefreshBtn();
    }

    void RefreshBtn()
    {
        int childCnt = _Content.childCount;
        // Forward is enabled below the last page and back above the first.
        _ForwardBtn.interactable = CurIndex < childCnt;
        _BackwardBtn.interactable = CurIndex > 1;

        if (childCnt == 1)
        {
            _ForwardBtn.interactable = false;
            _BackwardBtn.interactable = false;
        }
    }

    void Update()
    {
        if (!_IsDrag)
        {
            // The ScrollRect is left to follow the finger while dragging, and nothing is eased
            // until a target exists.
            if(_NewHNPos != -1)
                _ScrollRect.horizontalNormalizedPosition = Mathf.Lerp(_ScrollRect.horizontalNormalizedPosition, _NewHNPos, Time.deltaTime * _Smooting);
        }
    }

    /// <summary>
    /// The format takes the current page as {0} and maxPageCnt as {1}: "{0}/{1}" on page 2 of 5
    /// shows 2/5.
    /// </summary>
    public void SetPageFooterData(string stringWithFormat, int maxPageCnt)
    {
        mPageFooterStr = stringWithFormat;
        mMaxPageCnt = maxPageCnt;
        RefreshPageFooter();
    }

    void RefreshPageFooter()
    {
        if (_PageFooterText != null)
        {
            _PageFooterText.text = string.Format(mPageFooterStr, curIndex, mMaxPageCnt);
        }
    }
}
