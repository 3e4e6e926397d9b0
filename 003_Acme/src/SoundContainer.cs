/*
 * Plays _OnClickSound through AudioManager whenever the EventTriggerListener on the same object
 * reports a click.
 */
using UnityEngine;

[RequireComponent(typeof(EventTriggerListener))]
public class SoundContainer : MonoBehaviour
{
    public AudioClip _OnClickSound;
    // Use this for initialization
    void Awake()
    {
        // Nothing is hooked up when no clip is assigned. OnDestroy unsubscribes under the same
        // check.
        if (null != _OnClickSound)
        {
            GetComponent<EventTriggerListener>().On_Click += PlayOnClickSound;
        }
    }

    void OnDestroy()
    {
        if (null != _OnClickSound)
        {
            GetComponent<EventTriggerListener>().On_Click -= PlayOnClickSound;
        }
    }

    private void PlayOnClickSound(GameObject sender, UnityEngine.EventSystems.PointerEventData eventData)
    {
        AudioManager.Instance.PlaySound(_OnClickSound);
    }
}
