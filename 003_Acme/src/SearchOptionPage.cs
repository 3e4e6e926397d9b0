/*
 * Popup that collects a password and hands it to the callback given in SetData. A blank or
 * whitespace-only entry leaves the page open. Otherwise the trimmed text is passed on, if a
 * callback exists, and the page closes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

class SearchOptionPage : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private InputField PassWordInputField;

    private Action<string> mSearchCb;

    public void SetData(Action<string> cb)
    {
        mSearchCb = cb;
    }

    public void OnOkBtnClicked()
    {
        var curPwd = PassWordInputField.text.Trim();
        if (string.IsNullOrEmpty(curPwd))
        {
            return;
        }
        if (mSearchCb != null)
        {
            mSearchCb(curPwd);
        }
        OnCloseBtnClicked();
    }

    public void OnCloseBtnClicked()
    {
        Destroy(gameObject);
    }

    public void DirectedDestroy()
    {
        OnCloseBtnClicked();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
