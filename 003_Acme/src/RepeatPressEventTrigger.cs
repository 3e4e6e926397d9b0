/*
 * Fires a UnityEvent once on press and again every interval seconds while the pointer is held;
 * release, leaving the object or any drag stops the repeat.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class RepeatPressEventTrigger : MonoBehaviour,
    IPointerDownHandler,
    IPointerUpHandler,
    IPointerExitHandler,
    IDragHandler
{
    private bool isPointDown;
    private float lastInvokeTime;

    //执行间隔
    public float interval = 0.3f;
    //按住时重复触发的回调
    [SerializeField]
    private UnityEvent m_OnLongpress = new UnityEvent();

    void Update()
    {
        // The check is strictly greater than interval, so with 0.3 a press at time 0 fires again
        // on the first frame after 0.3 seconds.
        if (isPointDown && Time.time - lastInvokeTime > interval)
        {
            m_OnLongpress.Invoke();
            lastInvokeTime = Time.time;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        m_OnLongpress.Invoke();
        isPointDown = true;
        lastInvokeTime = Time.time;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isPointDown = false;
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        isPointDown = false;
    }

    public void OnDrag(PointerEventData eventData)
    {
        isPointDown = false;
    }
}
