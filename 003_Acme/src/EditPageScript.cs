/*
 * A page with one input field: SetData preloads its text and a submit callback, and OK passes the
 * current text to that callback before the page destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

class EditPageScript : PageBase , IDirectedDestroyAble
{
    public InputField _Input;

    Action<string> mSubmitCb;

    public void SetData(Action<string> submitCb,string content="",int charLimitCnt=0)
    {
        mSubmitCb = submitCb;
        _Input.text = content;
        // int.MaxValue leaves the field's existing limit; the default 0 means no limit in
        // InputField.
        if (charLimitCnt != int.MaxValue)
        {
            _Input.characterLimit = charLimitCnt;
        }
    }

    public virtual void OnOkBtnClicked()
    {
        string _content = _Input.text;
        if (mSubmitCb != null)
        {
            mSubmitCb(_content);
        }
        OnCloseBtnClicked();
    }


    public  void OnCloseBtnClicked()
    {        
        Destroy(this.gameObject);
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
