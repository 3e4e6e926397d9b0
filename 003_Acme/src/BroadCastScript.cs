/*
 * Shows queued broadcast messages as a marquee: the text starts at x = 1136 and iTween moves it
 * left until it has fully left past x = 0. The queue lives in SysEventSvc.BroadCastList. The head
 * entry is displayed, removed once its scroll finishes, and the next one is started, until the
 * list is empty and the panel is hidden with alpha 0. A receive event starts the loop only when
 * nothing is showing, so messages that arrive mid-scroll wait in the list.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Acme.Server.Common;
using AcmeFramework;
using Acme.Client.Svc;

public class BroadCastScript :  RectTransformBaseScript
{
    public Text _Conent;
    public float _Speed;

    private bool mIsShowing;
    private RectTransform mMoveRoot;
    private Vector2 mFromPos;
    private CanvasGroup mCanvasGrop;

    protected override void Awake()
    {
        base.Awake();
        mCanvasGrop = GetComponent<CanvasGroup>();
        mMoveRoot = _Conent.transform as RectTransform;
        // Keeps the authored y but puts x at 1136 whatever the authored x was.
        mFromPos = new Vector2(1136,mMoveRoot.anchoredPosition.y);
    }

    protected override void Start()
    {
        base.Start();
        Reset();

        // Subscribed here and removed in OnDestroy on the same singleton.
        Singleton<SysEventSvc>.Instance.Event_RecBroadCast += Instance_Event_RecBroadCast;
    }

    protected override void OnDestroy()
    {
        Singleton<SysEventSvc>.Instance.Event_RecBroadCast -= Instance_Event_RecBroadCast;
        base.OnDestroy();
    }

    #region
    protected virtual void StartShow()
    {
        mCanvasGrop.alpha = 1;
        mIsShowing = true;
    }

    protected virtual void EndShow()
    {
        mCanvasGrop.alpha = 0;
        mIsShowing = false;
    }

    #endregion

    #region 1 show
    public IEnumerator MoveAndShow()
    {
        string content = GetContent();

        // An empty queue ends the loop: EndShow hides the panel and clears mIsShowing, so the next
        // broadcast event can start it again.
        if (content == null)
        {
            EndShow();
            yield break;
        }

        if (!mIsShowing)
        {
            StartShow();
        }

        _Conent.text = content;

        // Waits for the frame end so layout has resized the text for the new content before its
        // width is read.
        yield return new WaitForEndOfFrame();

        // The end x is minus the text width, so a 500-wide message travels from 1136 to -500, a
        // distance of 1636, at the constant _Speed.
        Vector2 toPos = new Vector2((0 - mMoveRoot.rect.width), mFromPos.y);
        // iTween calls Move with each interpolated value and MoveFinished at the end, finding both
        // by method name on this GameObject.
        iTween.ValueTo(gameObject, iTween.Hash("from", mFromPos, "to", toPos, "easetype", "linear",
                    "speed", _Speed, "onupdate", "Move", "oncomplete", "MoveFinished"));
    }

    void Move(Vector2 toPos)
    {
        mMoveRoot.anchoredPosition = toPos;
    }

    #endregion

    #region 2 end
    protected virtual void MoveFinished()
    {
        mMoveRoot.anchoredPosition = mFromPos;
        if (Singleton<SysEventSvc>.Instance.BroadCastList.Count > 0)
        {
            // The entry just shown is removed only after its scroll completes, so GetContent keeps
            // returning it during the animation.
            Singleton<SysEventSvc>.Instance.BroadCastList.RemoveAt(0);
        }
        StartCoroutine(MoveAndShow());
    }
    #endregion

    protected virtual string GetContent()
    {
        if (Singleton<SysEventSvc>.Instance.BroadCastList.Count == 0)
        {
            return null;
        }

        return Singleton<SysEventSvc>.Instance.BroadCastList[0].Content;
    }

    /// <summary>
    /// Stops any running scroll and hides the text; the queue and mIsShowing are left as they are.
    /// </summary>
    public void Reset()
    {
        iTween.Stop(gameObject);
        StopAllCoroutines();

        mCanvasGrop.alpha = 0;
        _Conent.text = string.Empty;
        mMoveRoot.anchoredPosition = mFromPos;
    }
    void Instance_Event_RecBroadCast()
    {
        if (mIsShowing)
        {
            return;
        }
        StartCoroutine(MoveAndShow());
    }
}
