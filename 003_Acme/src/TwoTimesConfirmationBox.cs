/*
 * Confirmation dialog with text, a title and two labelled buttons. Either button plays its click
 * sound, runs the matching callback if one was given, then destroys the dialog.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

class TwoTimesConfirmationBox : PageBase, IDirectedDestroyAble
{
    public Text YesLb;
    public Text CancelLb;
    public Text SayLb;
    public Text TitleLabe;

    protected Action mCb_Yes;
    protected Action mCb_Cancel;

    public void SetData(string dsc, Action yesCb, Action cancelCb ,string title = "", string okStr = "", string cancelStr = "")
    {
        // Uses the same empty-label fallbacks as StaticTopGUIScript, so direct callers also get
        // the default labels.
        if (okStr == string.Empty)
        {
            okStr = RichString.确定;
        }
        if (cancelStr == string.Empty)
        {
            cancelStr = RichString.取消;
        }
        SayLb.text = dsc;
        TitleLabe.text = title;
        YesLb.text = okStr;
        CancelLb.text = cancelStr;
        mCb_Yes = yesCb;
        mCb_Cancel = cancelCb;
    }

    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (mCb_Yes != null)
        {
            // The callback runs before the destroy request, and Destroy is deferred, so the dialog
            // still exists during the callback.
            mCb_Yes();
        }

        GameObject.Destroy(this.gameObject);
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        if (mCb_Cancel != null)
        {
            mCb_Cancel();
        }
        GameObject.Destroy(this.gameObject);
    }

    /// <summary>
    /// Closes the dialog without calling either callback.
    /// </summary>
    public void DirectedDestroy()
    {
        GameObject.Destroy(gameObject);
    }

    public override void Register()
    {
        
    }

    public override void UnRegister()
    {
        
    }
}
