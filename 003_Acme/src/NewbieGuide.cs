/*
 * FocusMask drives material values to shrink a circular spotlight onto a target RectTransform. It
 * places a PassRaycastEvent hotspot over that target and shows a highlight frame after half a
 * second. PassRaycastEvent passes clicks through the mask to the first underlying object that is
 * neither the mask nor the hotspot, then calls the guide callback, at most once per second. Guide
 * supplies the callback and the target.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class FocusMask : MonoBehaviour
{
    /// <summary>
    /// Added to the target radius so the animation settles slightly inside it.
    /// </summary>
    static readonly float diameter_offset = -12.0f;
    [SerializeField] private PassRaycastEvent _PassRaycast;

    private Material mMaterial;

    private Canvas mCanvas;
    private Camera mCamera;

    private RectTransform mTarget;

    private float mToSize;
    private float mCurSize;

    private bool mIsPlaying;
    /// <summary>
    /// 当前点击按钮高亮
    /// </summary>
    [SerializeField] private Transform _HightLightFrame;

    private float mDiameter;


    private float mVelocity;

    private void Awake()
    {
        mCanvas = GameObject.Find("Canvas").GetComponent<Canvas>();
        mMaterial = GetComponent<Image>().material;
        mCamera = mCanvas.GetComponent<Camera>();
        _HightLightFrame.gameObject.SetActive(false);
    }

    public void SetClickedCallback(Action cb)
    {
        _PassRaycast.ClickedCallback = cb;
    }

    /// <summary>
    /// GetWorldCorners gives bottom-left, top-left, top-right and bottom-right, so x is the width
    /// and y is the height in canvas coordinates.
    /// </summary>
    public void SetTarget(RectTransform target)
    {
        _HightLightFrame.gameObject.SetActive(false);
        this.mTarget = target;
        Vector3[] watch = new Vector3[4];
        mTarget.GetWorldCorners(watch);
        var corners = new Vector2[4];
        for (int i = 0; i < 4; i++)
        {
            corners[i] = WordToCanvasPos(watch[i]);
        }
        float x = corners[3].x - corners[0].x;
        float y = corners[1].y - corners[0].y;
        //范围和target一样大
        (_PassRaycast.transform as RectTransform).sizeDelta = new Vector2(x, y);

        // Half the diagonal: a 200×100 target gives about 111.8, and Update settles near 99.8
        // after the offset.
        mToSize = Vector2.Distance(corners[0], corners[2]) / 2;

        (mCanvas.transform as RectTransform).GetWorldCorners(watch);
        var centerPos = WordToCanvasPos(mTarget.transform.position);
        //初始值为圆心到角落的距离最大值
        for (int i = 0; i < 4; i++)
        {
            mCurSize = Mathf.Max(Vector3.Distance(WordToCanvasPos(watch[i]), centerPos), mCurSize);
        }


        //高亮边框的直径
        this.mDiameter = Vector2.Distance(corners[0], corners[2]);
        _HightLightFrame.GetComponent<RectTransform>().sizeDelta = new Vector2(this.mDiameter, this.mDiameter);

        //设置最近目标的ReactTransform的中心在_HightLightFrame的坐标原点
        this._HightLightFrame.localPosition = TragerPos(this.mTarget);

        mIsPlaying = true;
        // The frame is sized and placed again after the delay, then shown.
        StartCoroutine(DelayShow());

    }

    IEnumerator DelayShow()
    {
        yield return new WaitForSeconds(0.5f);
        _HightLightFrame.GetComponent<RectTransform>().sizeDelta = new Vector2(this.mDiameter, this.mDiameter);
        this._HightLightFrame.localPosition = TragerPos(this.mTarget);
        _HightLightFrame.gameObject.SetActive(true);
    }

   /// <summary>
   /// Eases the radius toward its goal with SmoothDamp over about 0.2 s, writing "_Silder" and
   /// "_Center" and moving the hotspot each frame; it stops once a step no longer changes the
   /// value.
   /// </summary>
   void Update()
    {
        if (mTarget == null)
        {
            return;
        }
        if (!mIsPlaying)
        {
            return;
        }

        var targetValue = mToSize + diameter_offset;
        float next = Mathf.SmoothDamp(mCurSize, targetValue, ref mVelocity, 0.2f);
        if (Mathf.Approximately(next, mCurSize))
        {
            mIsPlaying = false;
            return;
        }
        mCurSize = next;
        mMaterial.SetFloat("_Silder", mCurSize);

        Vector2 center = WordToCanvasPos(mTarget.transform.position);
        mMaterial.SetVector("_Center", center);
        _PassRaycast.transform.localPosition = center;
    }

    /// <summary>
    /// Passes the point as a screen point and returns local coordinates in the canvas rect using
    /// the canvas camera.
    /// </summary>
    Vector2 WordToCanvasPos(Vector3 world)
    {
        Vector2 result = Vector2.zero;
        RectTransformUtility.ScreenPointToLocalPointInRectangle(mCanvas.transform as RectTransform, world, mCamera, out result);
        return result;

    }
    /// <summary>
    /// 计算指定目标的中心点
    /// </summary>
    /// <param name="tragerTransform"></param>
    /// <returns></returns>
    Vector3 TragerPos(Transform tragerTransform)
    {
        RectTransform rect = tragerTransform as RectTransform;
        Vector3[] worlds = new Vector3[4];
        rect.GetWorldCorners(worlds);

        // The centre is the bottom-left corner plus half the width and half the height.
        float centerX = worlds[0].x + (worlds[3].x - worlds[0].x) / 2;
        float centerY = worlds[0].y + (worlds[1].y - worlds[0].y) / 2;

        Vector3 worldCenter = new Vector3(centerX, centerY, 0);
        Vector2 canvasPos = Vector2.zero;

        RectTransformUtility.ScreenPointToLocalPointInRectangle(mCanvas.transform as RectTransform, worldCenter, mCamera, out canvasPos);
        return new Vector3(canvasPos.x, canvasPos.y, 0);
    }
}


public class PassRaycastEvent : MonoBehaviour, IPointerClickHandler
{
    private Action _clickedCallback;
    public Action ClickedCallback { set => _clickedCallback = value; }
    /// <summary>
    /// Starts at DateTime's default, so the first click always passes the one-second check.
    /// </summary>
    private DateTime mLastClickDataTime;

    public void OnPointerClick(PointerEventData eventData)
    {
        DateTime time = DateTime.Now;
        if ((time - mLastClickDataTime).TotalSeconds < 1.0f)
        {
            return;
        }
        mLastClickDataTime = time;
        PassEvent<IPointerClickHandler>(eventData, ExecuteEvents.pointerClickHandler);
        if (_clickedCallback != null)
        {
            _clickedCallback();
        }
    }

    /// <summary>
    /// Raycasts at the click and sends the event only to the first hit that is neither a mask nor a
    /// hotspot. A Selectable parent such as a Button is preferred, so the click reaches the control
    /// and not its child graphic.
    /// </summary>
    void PassEvent<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function)
        where T : IEventSystemHandler
    {
        var results = new System.Collections.Generic.List<RaycastResult>();

        EventSystem.current.RaycastAll(data, results);

        var current = data.pointerCurrentRaycast.gameObject;

        for (int i = 0; i < results.Count; i++)
        {
            var go = results[i].gameObject;
            if(go.GetComponent<PassRaycastEvent>()==null && go.GetComponent<FocusMask>() == null)
            {
                var selectable = go.GetComponentInParent<Selectable>();
                if (selectable != null)
                {
                    ExecuteEvents.Execute(selectable.gameObject, data, function);
                }
                else
                {
                    ExecuteEvents.Execute(go, data, function);
                }
                break;
            }
        }
    }
   
}
