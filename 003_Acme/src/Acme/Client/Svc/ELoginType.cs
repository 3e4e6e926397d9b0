namespace Acme.Client.Svc
{
    /// <summary>
    /// Account kind of the last login, stored in PlayerPrefs as its number (0, None, when nothing
    /// is stored).
    /// </summary>
    public enum ELoginType
    {
        None = 0,
        YouKe = 1,
        WeiXin = 2,
        QQ = 3,
        FaceBook = 4,
        Google = 5,
    }
}
