/*
 * Pops a chat bubble with the given text, keeps it up for seven seconds, then shrinks it away. The
 * pop scales from 0 to 1 over 0.5 s with an overshoot ease. The hold coroutine starts only when
 * the pop completes, and the shrink takes 0.2 s. Reset, also used by BackBubbleImmediately and
 * Start, stops any tween and the hold timer and sets the scale to zero.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class BubbleChatBubble : MonoBehaviour
{
    public Text SayLb;

    Coroutine mCor;

    void Start()
    {
        Reset();
    }

    public void BubbleSay(string str)
    {
        SayLb.text = str;
        PopBubble();
    }

    void PopBubble()
    {
        AudioManager.Instance.PlaySound("BubbleChat", transform);

        this.gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
        Hashtable hashtable = new Hashtable();
        hashtable.Add("time", 0.5f);
        hashtable.Add("scale", new Vector3(1f, 1f, 1f));
        hashtable.Add("easeType", iTween.EaseType.easeOutBack);
        // iTween calls the completion method by its name, so renaming OnPopBubbleComplete would
        // silently stop the hold and shrink.
        hashtable.Add("oncomplete", "OnPopBubbleComplete");
        iTween.ScaleTo(this.gameObject, hashtable);
    }

    void OnPopBubbleComplete()
    {
        // Stopping any earlier hold means a new message restarts the seven-second timer instead of
        // being cut short by an older one.
        if (mCor != null)
        {
            StopCoroutine(mCor);
        }
        mCor = StartCoroutine(ShowTime());
    }

    IEnumerator ShowTime()
    {
        yield return new WaitForSeconds(7f);
        BackBubble();
    }

    void BackBubble()
    {
        // The shrink always starts from full size, whatever the current scale.
        this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
        Hashtable hashtable = new Hashtable();
        hashtable.Add("time", 0.2f);
        hashtable.Add("scale", new Vector3(0, 0, 0));
        hashtable.Add("easeType", iTween.EaseType.linear);
        hashtable.Add("oncomplete", "OnBackBubbleComplete");
        iTween.ScaleTo(this.gameObject, hashtable);
    }

    public void BackBubbleImmediately()
    {
        Reset();
    }

    void OnBackBubbleComplete()
    {
        this.gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
    }

    void Reset()
    {
        iTween.Stop(this.gameObject);
        if (mCor != null)
        {
            StopCoroutine(mCor);
        }
        this.gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
    }
}
