/*
 * Attaches to a UI GameObject and turns Unity's pointer, drag, drop and scroll callbacks into
 * public delegate fields, each called with the owning GameObject and the event data when it has a
 * handler. Callers get the component through Get, which reuses any instance already present, then
 * assign the fields they need. Press and drag state is tracked from the down, up, exit and drag
 * callbacks. Update reads the press state with a timer to raise at most one long-press
 * notification per press.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
///  引擎有自带的EventTrigger功能，但是通过EventTriggerType枚举也直接可以看到，能设置的事件有限，
///  而且不能同时监听多个事件
///  下面这个自定义的继承自这个EventTrigger，并且让其支持了多个事件的监听，比较使用方便
/// </summary>
public class EventTriggerListener : EventTrigger 
{
    public delegate void VoidDelegate( GameObject go );
    public delegate void BoolDelegate( GameObject go, bool state);
    public delegate void FloatDelegate( GameObject go, float delta );
    public delegate void VectorDelegate( GameObject go, Vector2 delta );
    public delegate void ObjectDelegate( GameObject go, GameObject obj);
    public delegate void KeyCodeDelegate( GameObject go, KeyCode key);
    public delegate void EventDelegate(GameObject go ,PointerEventData eventData);

    /// <summary>
    /// Each field holds a single delegate, so assigning with = replaces earlier handlers while +=
    /// chains them; a null field means that event is ignored.
    /// </summary>
    public EventDelegate On_Click;
    public EventDelegate On_PointerDown;
    public EventDelegate On_PointerUp;
    public EventDelegate On_PointerEnter;
    public EventDelegate On_PointerExit;
    public EventDelegate On_UpdateSelected;
    public EventDelegate On_BeginDrag;
    public EventDelegate On_Drag;
    public EventDelegate On_EndDrag;
    public EventDelegate On_Drop;
    public EventDelegate On_Scroll;
    public VoidDelegate On_LongPress;

	protected bool mIsPointDown = false;
	protected bool mIsDraging = false;
    /// <summary>
    /// Time.time recorded at the last pointer down, which Update subtracts from the current time to
    /// measure how long the press has been held.
    /// </summary>
    protected float mPointDownStartTime = 0;

    /// <summary>
    /// Set to false once the long press fires and back to true on pointer up or exit, so a single
    /// held press raises On_LongPress at most once.
    /// </summary>
    private bool mLongPressCanInvoked = true;

    public bool IsPointDown { get { return mIsPointDown; }   }
    public bool IsDragding { get { return mIsDraging; }   }

    /// <summary>
    /// Returns the listener already on the object or adds one, so repeated calls share one
    /// component and its handlers instead of stacking duplicates.
    /// </summary>
    public static EventTriggerListener Get( GameObject go )
    {
        EventTriggerListener listener = go.GetComponent<EventTriggerListener>();
        if( listener == null ) listener = go.AddComponent<EventTriggerListener>();
        return listener;
    }

    public static EventTriggerListener Get(Transform transform)
    {
        EventTriggerListener listener = transform.GetComponent<EventTriggerListener>();
        if (listener == null) listener = transform.gameObject.AddComponent<EventTriggerListener>();
        return listener;
    }

        /// <summary>
        /// 是否长按事件的Tick
        /// </summary>
    protected virtual void Update()
	{
		// Fires once the hold passes 0.4 seconds: pressed at Time.time 10.0, a frame at 10.45
		// gives 0.45 > 0.4 and calls the handler. With no handler assigned the flag stays true, so
		// a handler assigned mid-press can still fire.
		if( mIsPointDown && mLongPressCanInvoked && Time.time - mPointDownStartTime > 0.4f && On_LongPress != null )
		{
            On_LongPress( this.gameObject );
			mLongPressCanInvoked = false;
		}
	}

    /// <summary>
    /// 点击事件通知
    /// </summary>
    /// <param name="eventData"></param>
    public override void OnPointerClick(PointerEventData eventData) 
    {
        if( On_Click != null ) On_Click( this.gameObject, eventData );
    }

    /// <summary>
    /// 按下事件通知
    /// </summary>
    /// <param name="eventData"></param>
    public override void OnPointerDown(PointerEventData eventData)
    { 
		mIsPointDown = true;
		mPointDownStartTime = Time.time;       
		if( On_PointerDown != null ) On_PointerDown( this.gameObject, eventData );
    }

    /// <summary>
    /// 鼠标进入响应近
    /// </summary>
    /// <param name="eventData"></param>
    public override void OnPointerEnter(PointerEventData eventData) 
    {
        if( On_PointerEnter != null ) On_PointerEnter( this.gameObject, eventData );
    }

    /// <summary>
    /// 鼠标退出事件通知
    /// </summary>
    /// <param name="eventData"></param>
    public override void OnPointerExit(PointerEventData eventData) 
    {
        // Leaving the element counts as a release, which cancels a pending long press and re-arms
        // it for the next press.
        mIsPointDown = false;
        mLongPressCanInvoked = true;
        if( On_PointerExit != null ) On_PointerExit( this.gameObject, eventData );
    }

    /// <summary>
    /// 松开事件通知
    /// </summary>
    /// <param name="eventData"></param>
    public override void OnPointerUp(PointerEventData eventData) 
    {
        mIsPointDown = false;
        // Drag state is cleared here as well as in OnEndDrag, so IsDragding reads false after a
        // release either way.
        mIsDraging = false;
        mLongPressCanInvoked = true;
        if( On_PointerUp != null ) On_PointerUp( this.gameObject, eventData );
    }

    public override void OnBeginDrag(PointerEventData eventData)
    {
		mIsDraging = true;
          if( On_BeginDrag != null ) On_BeginDrag(this.gameObject, eventData );        
    }

    public override void OnDrag(PointerEventData eventData)
    { 
		if( On_Drag != null ) On_Drag( this.gameObject, eventData );       
    }

    public override void OnEndDrag(PointerEventData eventData)
    {
         mIsDraging = false;
        if( On_EndDrag != null ) On_EndDrag( this.gameObject, eventData );        
    }

    public override void OnDrop(PointerEventData eventData) 
    {
        if( On_Drop != null ) On_Drop( this.gameObject, eventData );
    }

    public override void OnScroll(PointerEventData eventData)
    {
        if( On_Scroll != null ) On_Scroll( this.gameObject, eventData );
    }
}
