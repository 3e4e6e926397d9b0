/*
 * Scrolls broadcast messages across a banner one at a time, taken from SysEventSvc.TrumpetList.
 * Each message slides from x = 1136 to minus its own width, is then removed from the list, and the
 * next one starts. When the list is empty, the finish callback runs and the banner destroys
 * itself.
 */
using Acme.Server.Common;
using Acme.Client.Svc;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class TrumpetScript : MonoBehaviour
{
    public Text _Conent;
    public RectTransform _RectTrans;
    public float _Speed;

    Action mFinishedCb;

    public void Init(Action cb)
    {
        mFinishedCb = cb;
        StartCoroutine(Refresh());
    }

    public IEnumerator Refresh()
    {
        if (Singleton<SysEventSvc>.Instance.TrumpetList.Count <= 0)
        {
            if (mFinishedCb != null)
            {
                mFinishedCb();
            }
            GameObject.Destroy(this.gameObject);
            yield break;
        }

        Acme.Protoes.Misc_Extend_TrumpetContent data = Singleton<SysEventSvc>.Instance.TrumpetList[0];
        _Conent.text = data.Content;

        // Waits until the end of the frame so the rect size read below can follow the new text.
        yield return new WaitForEndOfFrame();

        Vector2 pos = _RectTrans.anchoredPosition;
        Vector2 from = new Vector2(1136, pos.y);
        Vector2 to = new Vector2(-_RectTrans.sizeDelta.x, pos.y);

        // speed sets a constant rate instead of a fixed time, so longer messages take longer to
        // cross.
        iTween.ValueTo(gameObject, iTween.Hash(
           "from", from,
           "to", to,
           "easetype", "linear",
           "speed", _Speed,
           "onupdate", "Move",
           "oncomplete", "MoveFinished"
        ));
    }

    void Move(Vector2 toPos)
    {
        _RectTrans.anchoredPosition = toPos;
    }

    void MoveFinished()
    {
        if (Singleton<SysEventSvc>.Instance.TrumpetList.Count > 0)
        {
            // The shown message leaves the list only after it has scrolled off. The count check
            // covers a list that was emptied meanwhile.
            Singleton<SysEventSvc>.Instance.TrumpetList.RemoveAt(0);
        }
        StartCoroutine(Refresh());
    }
}
