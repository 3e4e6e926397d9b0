// Stand-in for U8SDKInterface (U8 SDK glue for Unity): the platform SDK seen by the game. On PC the game's own
// SDKInterfaceDefault implements it; no stand-in here reports a payment.
using System;
using System.Collections.Generic;

/// <summary>
/// The platform SDK: login, payment, analytics and sharing. Instance is the game's SDKInterfaceDefault (the PC build's
/// choice), created once. The members without a PC part (WeChat share, splash, app market) do nothing here.
/// </summary>
public abstract class U8SDKInterface
{
    private static U8SDKInterface sInstance;

    public static U8SDKInterface Instance
    {
        get { return sInstance ?? (sInstance = new SDKInterfaceDefault()); }
    }

    /// <summary>Raised with the result of a successful login.</summary>
    public event Action<U8LoginResult> LoginSucCbEvent;

    /// <summary>Raised when the SDK reports a logout.</summary>
    public event Action LogoutCbEvent;

    /// <summary>Raised when the SDK asks the game to show a toast.</summary>
    public event Action<string> ShowToastEvent;

    public void RaiseLoginSucCbEvent(U8LoginResult result)
    {
        if (LoginSucCbEvent != null) LoginSucCbEvent(result);
    }

    internal void RaiseLogoutCbEvent()
    {
        if (LogoutCbEvent != null) LogoutCbEvent();
    }

    public abstract void Init();
    public abstract void Login();
    public abstract void LoginCustom(string customData);
    public abstract void SwitchLogin();
    public abstract bool Logout();
    public abstract bool ShowAccountCenter();
    public abstract void SubmitGameData(U8ExtraGameData data);
    public abstract bool SDKExit();
    public abstract bool IsSupportExit();
    public abstract bool IsSupportAccountCenter();
    public abstract bool IsSupportLogout();
    public abstract void CheckVersion();
    public abstract bool IsSupportCheckVersion();
    public abstract void Pay(U8PayParams data);
    public abstract void Download(string url, bool showConfirm, bool force);
    public abstract void OpenUrl(string url);

    public abstract void Ana_StartLevel(string level);
    public abstract void Ana_FailLevel(string level);
    public abstract void Ana_FinishLevel(string level);
    public abstract void Ana_StartTask(string task, string type);
    public abstract void Ana_FailTask(string task);
    public abstract void Ana_FinishTask(string task);
    public abstract void Ana_Pay(double money, int num);
    public abstract void Ana_Buy(string item, int num, double price);
    public abstract void Ana_Use(string item, int num, double price);
    public abstract void Ana_Bonus(string item, int num, double price, int trigger);
    public abstract void Ana_Login(string userID);
    public abstract void Ana_Logout();
    public abstract void Ana_Levelup(int level);
    public abstract void Ana_UserDefAction(string action, Dictionary<string, string> para);

    public abstract void GetPkgInfo();
    public abstract void CopyTextToClipboard(string str);
    public abstract void GetTextFromClipboard();
    public abstract bool IsInstallApp(string appName);
    public abstract void ShowToast(string str);
    public abstract void ShareFaceBook();

    /// <summary>Shares a link to WeChat; the PC build has no WeChat.</summary>
    public virtual void Share_WX(string url, string title, string content) { }

    /// <summary>Hides the native splash screen; the PC build has none.</summary>
    public virtual void HideSplash() { }

    /// <summary>Opens the game's page in the platform's app market; the PC build has none.</summary>
    public virtual void OpenInAppMarket(string appId) { }
}
