/*
 * Redeems a code typed into the input field. An empty field sends nothing; otherwise a loading
 * overlay is shown and the code goes to the activity service. When the reply arrives the overlay
 * is hidden and the reply's error code is shown as a toast. Only a successful reply also closes
 * the page, so a rejected code can be edited and sent again.
 */
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class CdkeyPage : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private InputField _InputField;

    public void DirectedDestroy()
    {
        Destroy(gameObject);
    }

    public void OnBtnClicked()
    {
        if (string.IsNullOrEmpty(_InputField.text))
        {
            return;
        }
        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        Singleton<Acme.Client.Svc.ActivitySvc>.Instance.ReqUseCDKey(
            _InputField.text,
            protoData =>
            {
                AppEnv.Instance.TopGUI.HideLoading();
                if (Acme.Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                    Destroy(gameObject);
                }
                else
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                }
            });
    }

    public void DestroySelf()
    {
        Destroy(gameObject);
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
