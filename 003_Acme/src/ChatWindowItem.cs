/*
 * One chat line that slides in from the left and then fades out. Show cancels any running tween
 * and coroutines, sets the text, and waits a frame so the text root can resize. It then copies
 * that size to this item, moves the item last among its siblings, and tweens the text root's x
 * from -400 to 0 over _MoveRightTime. After the slide, LerpColor waits _AliveTime seconds and
 * tweens the CanvasGroup alpha from its current value to 0 over one second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Acme.Client.Svc;

public class ChatWindowItem : MonoBehaviour 
{
    public Text _Text;
    public RectTransform _TextRoot;
    public CanvasGroup _CanvasGroup;

    public float _AliveTime = 5f;
    public float _MoveRightTime = 0.3f;

    private RectTransform mRectTrans;
    public RectTransform RectTrans
    {
        get
        {
            if (null == mRectTrans)
            {
                mRectTrans = this.transform as RectTransform;
            }
            return mRectTrans;
        }
    }

    public void Show(string s)
    {
        // Stopping first lets a new message restart cleanly even mid-fade, since AnimShow sets
        // alpha back to 1 at once.
        iTween.Stop(this.gameObject);
        StopAllCoroutines();
        StartCoroutine(AnimShow(s));
    }

    /// <summary>
    /// Clears only the text; position and alpha are left as they are.
    /// </summary>
    public void Clear()
    {
        _Text.text = string.Empty;
    }

    #region anim
    IEnumerator AnimShow(string str)
    {
        _TextRoot.anchoredPosition = new Vector2(-400, 0);
        SetAlpha(1);

        _Text.text = str;
        yield return new WaitForEndOfFrame();
        // Copied after the frame end so the item's size reflects the text layout for the new
        // string.
        RectTrans.sizeDelta = _TextRoot.sizeDelta;

        //show alyway last
        this.transform.SetAsLastSibling();

        MoveRightAnim();
    }

    void MoveRightAnim()
    {
        float from = _TextRoot.anchoredPosition.x;
        float to = 0;
        // iTween finds SetTextRootPosX and OnShowComplete by name on this GameObject.
        iTween.ValueTo(this.gameObject, iTween.Hash("from", from, "to", to, "time", _MoveRightTime, "easetype", "linear",
            "onupdate", "SetTextRootPosX", "oncomplete", "OnShowComplete"));
    }

    void OnShowComplete()
    {
        StartCoroutine(LerpColor());
    }

    IEnumerator LerpColor()
    {
        yield return new WaitForSeconds(_AliveTime);
        float from = _CanvasGroup.alpha;
        float to = 0;
        iTween.ValueTo(this.gameObject, iTween.Hash("from", from, "to", to, "time", 1, "easetype", "linear",
            "onupdate", "SetAlpha"));
    }

    void SetAlpha(float a)
    {
        _CanvasGroup.alpha = a;
    }

    void SetTextRootPosX(float x)
    {
        Vector2 pos = _TextRoot.anchoredPosition;
        pos.x = x;
        _TextRoot.anchoredPosition = pos;
    }
    #endregion
}
