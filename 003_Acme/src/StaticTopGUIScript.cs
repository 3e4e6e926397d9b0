/*
 * Persistent top-level UI that owns the loading overlay, the toast manager, trumpet broadcasts and
 * confirmation dialogs. It inherits scene persistence from StaticGameObjectScript. From Start
 * until OnDestroy it listens to SysEventSvc for new trumpet messages. Loading can hide itself
 * after a timeout, and dialogs are built from a Resources prefab under _Content, one at a time.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

class StaticTopGUIScript : StaticGameObjectScript
{
    [SerializeField]
    TopLoadingScript _LoadingLayer;
    [SerializeField]
    ToastMgr mToastMgr;
    [SerializeField]
    TrumpetScript _Trumpet;
    [SerializeField]
    Transform _Content;

    /// <summary>
    /// Stops trumpet banners from stacking. The flag is cleared by the banner's finish callback.
    /// </summary>
    bool TrumpetIsShowing = false;
    DateTime mStart;
    int mCurCnt;

    protected override void Start()
    {
        base.Start();
        Singleton<SysEventSvc>.Instance.Event_RecTrumpet += OnNewTrumpet;

        // Starts with the loading overlay hidden and any pending timeout cancelled.
        HideLoading();
    }

    protected override void OnDestroy()
    {
        Singleton<SysEventSvc>.Instance.Event_RecTrumpet -= OnNewTrumpet;
        base.OnDestroy();
    }

    public ToastMgr ToastMgr
    {
        get
        {
            return mToastMgr;
        }
    }

    public void ShowLoading(float duration = 10, float delayTime = 0.5f)
    {
        _LoadingLayer.Show(delayTime);
        // With the default of 10, the overlay hides itself after 10 s unless HideLoading comes
        // first. A value of 0 or less keeps it up until HideLoading is called.
        if (duration > 0)
        {
            // This invokes by method name, so renaming OnLoadingTimeExpired breaks both the
            // timeout and the checks in HideLoading.
            this.Invoke("OnLoadingTimeExpired", duration);
        }
    }

    public void OnLoadingTimeExpired()
    {
        _LoadingLayer.Hide();
    }

    public void HideLoading()
    {
        _LoadingLayer.Hide();
        if (this.IsInvoking("OnLoadingTimeExpired"))
        {
            this.CancelInvoke("OnLoadingTimeExpired");
        }
    }

    void OnNewTrumpet()
    {
        // While a banner is up, new messages only wait in SysEventSvc.TrumpetList. The running
        // banner works through that list until it is empty.
        if (TrumpetIsShowing)
        {
            return;
        }

        TrumpetScript script = mToastMgr.transform.parent.AddChildFromPrefab<TrumpetScript>(_Trumpet.gameObject);
        // As first sibling the banner draws behind its later siblings, including the toast layer.
        script.transform.SetAsFirstSibling();
        script.Init(() =>
        {
            TrumpetIsShowing = false;
        });
        TrumpetIsShowing = true;
    }

    /// <summary>
    /// 两次确认提示框
    /// </summary>
    /// <param name="twoTimesCfgId"></param>
    /// <param name="yesCb"></param>
    /// <param name="cancelCb"></param>
    public void TwoTimesConfirmationBox(
        int twoTimesCfgId,
        Action yesCb,
        Action cancelCb = null)
    {
        // Looks up the title, text and button labels by config id. An unknown id shows nothing and
        // calls neither callback.
        ClientTwoTimesInfo info = Singleton<ClientTwoTimesCfgCollection>.Instance.GetRow(twoTimesCfgId);
        if (info == null)
        {
            return;
        }
        TwoTimesConfirmationBox(info.Desc, yesCb, cancelCb, info.Title, info.YesDesc, info.CancelDesc);
    }

    public void TwoTimesConfirmationBox(
        string dsc, Action yesCb,
        Action cancelCb = null,
        string title = "",
        string okStr = "",
        string cancelStr = "" )
    {
        // Empty labels fall back to the shared RichString confirm and cancel strings. A null label
        // is passed on as it is.
        if (okStr == string.Empty)
        {
            okStr = RichString.确定;
        }
        if (cancelStr == string.Empty)
        {
            cancelStr = RichString.取消;
        }

        // Only one dialog is shown at a time. If one already exists under _Content, the request is
        // dropped without calling either callback.
        TwoTimesConfirmationBox script = _Content.GetComponentInChildren<TwoTimesConfirmationBox>();
        if (script != null)
        {
            return;
        }

        GameObject tGo = Resources.Load<GameObject>("Prefabs/Pub/TwoTimesConfirmationBox");
        GameObject ttGo = GameObject.Instantiate(tGo);
        ttGo.transform.SetParent(_Content,false);
        // As first sibling the dialog draws behind the other children of _Content.
        ttGo.transform.SetAsFirstSibling();
        ttGo.GetComponent<TwoTimesConfirmationBox>().SetData(dsc, yesCb, cancelCb, title, okStr, cancelStr);
    }

    public void OnOpenConsoleClicked()
    {
    }
}
