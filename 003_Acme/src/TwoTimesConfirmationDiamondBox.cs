/*
 * Confirmation dialog that shows a diamond count with yes and cancel buttons. SetData fills the
 * labels and stores two callbacks, and each button handler plays a click sound, runs its callback
 * and then destroys the dialog object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

class TwoTimesConfirmationDiamondBox : PageBase,IDirectedDestroyAble
{
    [SerializeField]
    Text _YesText;
    [SerializeField]
    Text _CancelText;
    [SerializeField]
    Text _SayText;
    [SerializeField]
    Text _TitleText;
    [SerializeField]
    Text _DiamondText;

    protected Action mCbYes;
    protected Action mCbCancel;

    public void SetData(int diamondCnt, string dscStr, Action yesCb, Action cancelCb, string titleStr = "", string okStr = "", string cancelStr = "")
    {
        // Only an exactly empty string falls back to the default labels, so a null is passed to
        // the label unchanged; the title has no default.
        if (okStr == string.Empty)
        {
            okStr = RichString.确定;
        }

        if (cancelStr == string.Empty)
        {
            cancelStr = RichString.取消;
        }

        _YesText.text = okStr;
        _CancelText.text = cancelStr;
        _SayText.text = dscStr;
        _TitleText.text = titleStr;

        _DiamondText.text = diamondCnt.ToString();

        mCbYes = yesCb;
        mCbCancel = cancelCb;

    }

    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (mCbYes != null)
            mCbYes();

        // The callback runs before the destroy, so a callback that throws stops the dialog from
        // being destroyed.
        GameObject.Destroy(this.gameObject);
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        if (mCbCancel != null)
            mCbCancel();

        GameObject.Destroy(this.gameObject);
    }
    public void DirectedDestroy()
    {
        // Closes the dialog without running either callback.
        GameObject.Destroy(this.gameObject);
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }

}
