/*
 * Default SDK adapter for when no channel SDK is present: most login, payment, download and
 * analytics calls have empty bodies, so they never raise a callback. The methods that do act fire
 * the logout callback at once, report fixed capability flags, build a package description for
 * SysSvc, copy text through Unity's TextEditor and pass toasts to AppEnv. No state is kept between
 * calls.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;
using UnityEngine;

public class SDKInterfaceDefault : U8SDKInterface
{
    #region 构造函数
    public SDKInterfaceDefault()
    {
    }
    #endregion
    #region 公共方法
    #region 标准接口
    public override void Init()
    {
    }

    public override void Login()
    {
    }

    public override void LoginCustom(string customData)
    {
    }

    public override void SwitchLogin()
    {
    }
    /// <summary>
    /// Raises the logout callback synchronously, so listeners run inside this call before it
    /// returns true.
    /// </summary>
    public override bool Logout()
    {
        U8SDKCallback.Instance.OnLogout();
		return true;
    }
    /// <summary>
    /// 显示账户中心
    /// </summary>
    public override bool ShowAccountCenter()
    {
        return true;
    }
    /// <summary>
    /// 上报游戏数据
    /// </summary>
    /// <param name="data">游戏数据</param>
    public override void SubmitGameData(U8ExtraGameData data)
    {
    }

    public override bool SDKExit()
    {
        return true;
    }
    /// <summary>
    /// 是否支持退出功能
    /// </summary>
    public override bool IsSupportExit()
    {
        return true;
    }
    /// <summary>
    /// 是否支持账户中心功能
    /// </summary>
    public override bool IsSupportAccountCenter()
    {
        return true;
    }
    /// <summary>
    /// 是否支持注销功能
    /// </summary>
    public override bool IsSupportLogout()
    {
        return true;
    }

    public override void CheckVersion()
    {
    }

    public override bool IsSupportCheckVersion()
    {
        // Version checking is the only capability reported as unsupported here, which matches
        // CheckVersion having an empty body.
        return false;
    }

    /// <summary>
    /// 支付(注意:产品类型从2.0开始只支持月卡和道具)
    /// </summary>
    public override void Pay(U8PayParams data)
    {
    }

    public override void Download(string url, bool showConfirm, bool force)
    {

    }

    public override void OpenUrl(string url)
    {
    }

    #endregion

    #region 统计相关
    public override void Ana_StartLevel(string level)
    {
    }

    public override void Ana_FailLevel(string level)
    {
    }

    public override void Ana_FinishLevel(string level)
    {
    }

    public override void Ana_StartTask(string task, string type)
    {
    }

    public override void Ana_FailTask(string task)
    {
    }

    public override void Ana_FinishTask(string task)
    {
    }

    public override void Ana_Pay(double money, int num)
    {
    }

    public override void Ana_Buy(string item, int num, double price)
    {

    }

    public override void Ana_Use(string item, int num, double price)
    {
    }

    public override void Ana_Bonus(string item, int num, double price, int trigger)
    {
    }

    public override void Ana_Login(string userID)
    {

    }

    public override void Ana_Logout()
    {

    }

    /// <summary>
    /// 统计玩家等级
    /// </summary>
    public override void Ana_Levelup(int level)
    {

    }
    /// <summary>
    /// 发送自定义事件(已作废)
    /// </summary>
    public override void Ana_UserDefAction(string action, Dictionary<string, string> para)
    {
        Debug.Log(string.Format("+++++++++++++Action:{0}", action));
    }
    #endregion

    #region 其他
    public override void GetPkgInfo()
    {
        // Builds the package description from fixed values and stores it in SysSvc, so the result
        // reaches callers only through SysSvc.
        U8PkgInfo pkgInfo = new U8PkgInfo
        {
            AppId = 1,
            ChannelId = 3201,
            PackageName = "Rich",
            VersionCode = 5100,
            VersionName = "3.0.0.0"
        };

        // The Out_Alpha server configuration switches the channel id to 1101, and every other
        // configuration keeps the 3201 set above.
        if (Singleton<SysSvc>.Instance.MyServerCfg == SysSvc.EServerCfg.Out_Alpha)
        {
            pkgInfo.ChannelId = 1101;
        }

        // Doubled braces are escapes in string.Format, so this yields text such as
        // {'u8':'<host>','mgt':'<host>','mode':'(a)'}, with both hosts read from SysSvc at call
        // time.
        pkgInfo.U8_EXTEND = string.Format("{{'u8':'{0}','mgt':'{1}','mode':'(a)'}}",
            Singleton<SysSvc>.Instance.U8_Host_DefaultSDK,
            Singleton<SysSvc>.Instance.Mgt_Host_DefaultSDK);

        Singleton<SysSvc>.Instance.SetPkgInfo(pkgInfo);
    }

    public override void CopyTextToClipboard(string str)
    {
        // Unity's TextEditor acts as the clipboard bridge: the text is loaded, OnFocus gives the
        // editor a selection, and Copy writes that selection to the system clipboard.
        TextEditor te = new TextEditor();
        te.text = str;
        te.OnFocus();
        te.Copy();
    }

    public override void GetTextFromClipboard()
    {
    }

    public override bool IsInstallApp(string appName)
    {
        return false;
    }

    public override void ShowToast(string str)
    {
        AppEnv.Instance.ShowToast(str);
    }

    public override void ShareFaceBook()
    {
    }
    #endregion
    #endregion
}
