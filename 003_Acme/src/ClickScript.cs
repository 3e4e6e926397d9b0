/*
 * A Selectable that invokes its onClick event on left-button pointer clicks and on submit events,
 * but only while active and interactable. A submit also shows the Pressed colour state, and a
 * coroutine restores the current state after colors.fadeDuration.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Serialization;
using System.Collections;
using System;

internal class ClickScript : Selectable, IPointerClickHandler, ISubmitHandler {

    [Serializable]
    internal class ClickedEvent : UnityEvent { }

    /// <summary>
    /// FormerlySerializedAs keeps listeners that were saved under the old field name onClick.
    /// </summary>
    [SerializeField, FormerlySerializedAs("onClick")]
    private ClickedEvent m_OnClick = new ClickedEvent();


    protected ClickScript() { }

    public ClickedEvent onClick
    {
        get { return m_OnClick; }
        set { m_OnClick = value; }
    }

    private void Press()
    {
        if (!IsActive() || !IsInteractable())
            return;

        m_OnClick.Invoke();
    }

    public virtual void OnPointerClick(PointerEventData eventData)
    {
        if (eventData.button != PointerEventData.InputButton.Left)
            return;

        Press();
    }


    public virtual void OnSubmit(BaseEventData eventData)
    {
        Press();

        // if we get set disabled during the press
        // don't run the coroutine.
        if (!IsActive() || !IsInteractable())
            return;

        DoStateTransition (SelectionState.Pressed, false);
        // Pressed was applied by hand, so the coroutine must later put back the real selection
        // state.
        StartCoroutine (OnFinishSubmit());
    }
    IEnumerator OnFinishSubmit()
    {
        float fadeTime = colors.fadeDuration;
        float elapsedTime = 0.0f;

        while (elapsedTime < fadeTime)
        {
            // Unscaled time lets the fade finish even when Time.timeScale is zero.
            elapsedTime += Time.unscaledDeltaTime;
            yield return null;
        }

        DoStateTransition(currentSelectionState, false);
    }
}
