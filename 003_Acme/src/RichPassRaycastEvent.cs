/*
 * Lets pointer input that lands on this object reach the UI beneath it. Down, up and click events
 * are re-sent to underlying elements, and a click also invokes the callback the focus masks
 * assign. Clicks less than one second apart are dropped entirely.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using System;
using UnityEngine.UI;

public class RichPassRaycastEvent : MonoBehaviour, IPointerClickHandler , IPointerDownHandler, IPointerUpHandler {

	private Action mClickedCallback;
	private DateTime mLastClickDataTime = default(DateTime);

	public Action ClickedCallback
	{
		set
		{
			mClickedCallback = value;
		}
	}

    public void OnPointerDown(PointerEventData eventData)
    {
		PassEvent<IPointerDownHandler>(eventData,ExecuteEvents.pointerDownHandler);
	}

    public void OnPointerUp(PointerEventData eventData)
    {
		PassEvent<IPointerUpHandler>(eventData,ExecuteEvents.pointerUpHandler);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
		DateTime now = DateTime.Now;

		// mLastClickDataTime starts at DateTime's default, far in the past, so the first click
		// always passes.
		if((now - mLastClickDataTime).TotalSeconds < 1)
		{
			return;
		}

		mLastClickDataTime = now;

		PassEvent<IPointerClickHandler>(eventData,ExecuteEvents.pointerClickHandler);

		if(mClickedCallback != null)
		{
			mClickedCallback();
		}
    }

	private void PassEvent<T>(PointerEventData data, ExecuteEvents.EventFunction<T> function)
		where T : IEventSystemHandler
	{
		List<RaycastResult> results = new List<RaycastResult>();
		EventSystem.current.RaycastAll(data, results);
		GameObject current = data.pointerCurrentRaycast.gameObject;
		
		// Underlying hits are grouped by their nearest parent Selectable and deduplicated;
		// curCount stops the loop once two distinct targets have received the event.
		int curCount = 0;
		List<GameObject> passed = new List<GameObject>();
		
		for (int i = 0; i < results.Count; i++)
		{
			if (current != results[i].gameObject)
			{
				GameObject go = results[i].gameObject;
				Selectable owner = go.GetComponentInParent<Selectable>();
				GameObject target = owner != null ? owner.gameObject : go;
				if(passed.Contains(target))
				{
					continue;
				}
				passed.Add(target);
				
				if(curCount > 1)
				{
					break;
				}
				
				curCount++;
				
				Selectable sel = null;
				sel = go.GetComponentInParent<Selectable>();			
				if(sel != null)
				{
					ExecuteEvents.Execute(sel.gameObject, data, function);
				}
				else
				{			
					// A hit with no parent Selectable gets the event on the hit object itself.
					ExecuteEvents.Execute(go, data, function);
				}
			}
		}
	}
}
