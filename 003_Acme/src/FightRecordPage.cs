/*
 * Keeps a scrolling log of fight events in a panel that slides between _SrcPos and _DesPos.
 * Records arrive through FightNotificationCenter for the object's whole lifetime, open or closed,
 * and each becomes either a turn header or a record cell appended to _Content. An end-of-frame
 * coroutine keeps the view on the newest entry while the reader is near the bottom. Open jumps to
 * the bottom outright, and Close, or a click on this object, reverses what Open set up.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class FightRecordPage : MonoBehaviour, IPointerClickHandler
{
    [SerializeField]
    private GameObject _RootGo;
    [SerializeField]
    private Transform _ScrollView;
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    private Scrollbar _Scrollbar;
    [SerializeField]
    private Transform _SrcPos;
    [SerializeField]
    private Transform _DesPos;
    [SerializeField]
    private FightRecordCell _FightRecordCell;
    [SerializeField]
    private FightRecordTurnCell _FightRecordTurnCell;
    [SerializeField]
    private Button _OpenBtn;
    /// <summary>
    /// Image on this object; its raycastTarget is on only while the panel is open, so clicks on it
    /// reach OnPointerClick only then.
    /// </summary>
    private Image mPointerClickImage;
    private bool mIsOpen;
    private float mScrollViewHeight;

	void Awake()
	{
        mPointerClickImage = GetComponent<Image>();
        _Scrollbar.gameObject.SetActive(false);
        mScrollViewHeight = _ScrollView.GetComponent<RectTransform>().sizeDelta.y;
       // The handler is subscribed for the whole lifetime rather than on Open, so records collect
       // while the panel is closed; OnDestroy removes the same handler.
       Acme.Server.Common.Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightRecord, OnUpDataFightRecord); 
	}

    void OnDestroy()
    {
        Acme.Server.Common.Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightRecord, OnUpDataFightRecord); 
    }
    private void Open()
    {
        Hashtable args = new Hashtable();
        args.Add("islocal", true);
        args.Add("time", 0.25f);
        args.Add("position", _DesPos.localPosition);
        args.Add("easeType", iTween.EaseType.easeInQuint);
        iTween.MoveTo(_RootGo, args);
        mIsOpen = true;
        mPointerClickImage.raycastTarget = true;
        // Content taller than the viewport is shifted up by the overflow: content 800 high in a
        // 500 viewport gives localPosition.y 300. Shorter content keeps its position.
        float contentheight = _Content.transform.GetComponent<RectTransform>().sizeDelta.y;
        if (contentheight > mScrollViewHeight)
        {
            float offy = contentheight - mScrollViewHeight;
            Vector3 curPos = _Content.transform.localPosition;
            _Content.transform.localPosition = new Vector3(curPos.x, offy, curPos.z);
        }
        _OpenBtn.gameObject.SetActive(false);
        Acme.Server.Common.Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.RightPopPagePop, new RightPopPagePopEventData() {PageName = "FightRecordPage" });
    }

    private void Close()
    {
        Hashtable args = new Hashtable();
        args.Add("islocal", true);
        args.Add("time", 0.25f);
        args.Add("position", _SrcPos.localPosition);
        args.Add("easeType", iTween.EaseType.easeInQuint);
        iTween.MoveTo(_RootGo, args);
        mIsOpen = false;
        mPointerClickImage.raycastTarget = false;
        _OpenBtn.gameObject.SetActive(true);
    }

    public void OnOpenBtn()
    {
        if (!mIsOpen)
        {
            Open();
        }
        else
        {
            Close();
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        Close();
    }

    public void AddFightRecordCell(FightRecordEventData data)
    {
        FightRecordCell cell = Instantiate(_FightRecordCell);
        cell.SetData(data);
        cell.transform.SetParent(_Content, false);
        float cellheight = cell.transform.GetComponent<RectTransform>().sizeDelta.y;
        // Coroutines cannot start on an inactive object, so auto-scroll is skipped then; Open
        // scrolls to the bottom anyway.
        if (gameObject.activeInHierarchy)
        {
            StartCoroutine(Scrollbar(cellheight));
        }
        
    }

    public void AddFightRecordTurnCell(int turnCnt)
    {
        FightRecordTurnCell cell = Instantiate(_FightRecordTurnCell);
        cell.SetData(turnCnt);
        cell.transform.SetParent(_Content, false);
        float cellheight = cell.transform.GetComponent<RectTransform>().sizeDelta.y;
        if (gameObject.activeInHierarchy)
        {
            StartCoroutine(Scrollbar(cellheight));
        }
    }

    IEnumerator Scrollbar(float offY)
    {
        // Waiting for the end of the frame lets the layout grow _Content to include the new cell
        // before its height is read.
        yield return new WaitForEndOfFrame();
        float contentheight = _Content.transform.GetComponent<RectTransform>().sizeDelta.y;
        if (contentheight > mScrollViewHeight)
        {
            float offy = contentheight - mScrollViewHeight;
            Vector3 curPos = _Content.transform.localPosition;
            // Follows only when the view is within 100 units of the bottom. Content 900 high in a
            // 500 viewport gives offy 400; at y 320, 320 + 100 ≥ 400, so it snaps to 400; at y 200
            // the reader's position is kept.
            if (curPos.y + 100 >= offy)
            {
                _Content.transform.localPosition = new Vector3(curPos.x, offy, curPos.z);
            }
        }
    }

    private void OnUpDataFightRecord(EventBaseData data)
    {
        FightRecordEventData tempData = data as FightRecordEventData;
        // A positive TurnCnt marks a turn boundary; zero or negative is an ordinary record cell.
        if (tempData.TurnCnt > 0)
        {
            AddFightRecordTurnCell(tempData.TurnCnt);
        }
        else
        {
            AddFightRecordCell(tempData);
        }
    }
}
