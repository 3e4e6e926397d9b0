/*
 * Turns numeric error codes into toasts. It looks up their text in the server or client error
 * config tables and shows it through ToastLayerScript.
 */
using Acme.Server.Common;
using Acme.Server.Core;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 专门用来显示Toast的
/// </summary>
public class ToastMgr : ToastLayerScript
{
    /// <summary>
    /// 显示服务器错误码
    /// </summary>
    /// <param name="errorNum"></param>
    public void ShowServerError(int errorNum)
    {
        // The generic ErrorCode.Error only writes to the debug log and shows no toast.
        if (errorNum == (int)ErrorCode.Error)
        {
            UnityEngine.Debug.Log("+++++++++++++++++++++++++++++++ Error");
            return;
        }

        string toastStr = Singleton<ErrCodeCfgCollection>.Instance.ErrorDesc(errorNum);
        base.ShowToast(toastStr);
    }

    /// <summary>
    /// 显示客户端标识码
    /// </summary>
    /// <param name="errorNum"></param>
    public void ShowClientError(int errorNum)
    {
        string toastStr = Singleton<ClientErrorCfgCollection>.Instance.ErrorDesc(errorNum);
        base.ShowToast(toastStr);
    }
}
