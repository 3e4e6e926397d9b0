// Stand-in for U8SDKCallback (U8 SDK glue for Unity): receives the platform SDK's answers and passes them to the game.
// It has no way to report a payment: OnPaySucEvent is never raised here.
using System;
using Newtonsoft.Json;

/// <summary>Receives the SDK's answers (login, logout) and raises them to the game; the events come from the native SDK.</summary>
public class U8SDKCallback
{
    private static U8SDKCallback sInstance;

    public static U8SDKCallback Instance
    {
        get { return sInstance ?? (sInstance = new U8SDKCallback()); }
    }

    /// <summary>Raised with the package info JSON from the native SDK.</summary>
    public event Action<string> GetPkgInfoEvent;

    /// <summary>Raised by the native SDK after a payment; nothing here raises it.</summary>
    public event Action OnPaySucEvent;

    /// <summary>Raised with the result of a social share.</summary>
    public event Action<string> SocailShareCbEvent;

    /// <summary>A login succeeded: the JSON (isSuc, userID, token, ...) becomes a U8LoginResult raised by U8SDKInterface.</summary>
    public void OnLoginSuc(string json)
    {
        U8SDKInterface.Instance.RaiseLoginSucCbEvent(JsonConvert.DeserializeObject<U8LoginResult>(json));
    }

    /// <summary>The SDK logged out: U8SDKInterface raises LogoutCbEvent.</summary>
    public void OnLogout()
    {
        U8SDKInterface.Instance.RaiseLogoutCbEvent();
    }
}
