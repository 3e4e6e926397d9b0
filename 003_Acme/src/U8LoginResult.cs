/// <summary>
/// Login result filled by the SDK layer. isVisitor is backed by a field that starts false, and the
/// other flags also default to false.
/// </summary>
public class U8LoginResult
{
    private bool mIsVisitor = false;

    /// <summary>
    /// 是否登陆成功
    /// </summary>
    public bool isSuc { get; set; }
    /// <summary>
    /// 是否切换账号
    /// </summary>
    public bool isSwitchAccount { get; set; }
    /// <summary>
    /// 玩家的U8Server userid
    /// </summary>
    public string userID { get; set; }
    /// <summary>
    /// SDK的userid
    /// </summary>
    public string sdkUserID { get; set; }
    /// <summary>
    /// 玩家在U8Server的username
    /// </summary>
    public string username { get; set; }
    /// <summary>
    /// SDK的username
    /// </summary>
    public string sdkUsername { get; set; }
    /// <summary>
    /// 玩家的token，需要在游戏服务器验证时使用
    /// </summary>
    public string token { get; set; }

    public bool isVisitor { get { return mIsVisitor; } set { mIsVisitor = value; } }
}
