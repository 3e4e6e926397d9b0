using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 竞技场排行详情页面
/// </summary>
class AccPointRankPageScript : CmtPageBaseScript
{

    /// <summary>
    /// arg must be the rank type string. The cast throws if a different type is passed.
    /// </summary>
    override protected void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        //当前打开的子排行类型
        mType = (string)arg;

        // Calls the All handler directly, so the all-server tab opens only if _AllToggle is
        // already on.
        OnAllBtnClicked();
    }


    /// <summary>
    /// _AllToggle 点击事件处理
    /// </summary>
    public void OnAllBtnClicked()
    {
        // Toggle callbacks also fire when a toggle turns off, so only the toggle that became on
        // does any work.
        if (!_AllToggle.isOn)
            return;

        _AllTab.Enter(mType);
        _FriendTab.Exit();
    }

    /// <summary>
    /// _FriendsToggle 点击事件处理
    /// </summary>
    public void OnFriendsBtnClicked()
    {
        if (!_FriendsToggle.isOn)
            return;

        _FriendTab.Enter();
        _AllTab.Exit();
    }

    #region 属性字段

    /// <summary>
    /// 全服的toggle
    /// </summary>
    public Toggle _AllToggle;

    /// <summary>
    /// 好友的toggle
    /// </summary>
    public Toggle _FriendsToggle;

    /// <summary>
    /// 全服排行项
    /// </summary>
    public AccPointRank_AllTabScript _AllTab;

    /// <summary>
    /// 好友排行项
    /// </summary>
    public AccPointRank_FriendsTabScript _FriendTab;

    private string mType;
    #endregion

    /// <see cref="TimedUiScript.GetPageId"/>
    public override int GetPageId()
    {
        return 48;
    }
}
