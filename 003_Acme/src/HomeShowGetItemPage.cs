/*
 * Shows the sliding list of items obtained in the home, and hides itself by moving to a local x of
 * -10000 instead of being deactivated. Awake records the visible position, and Start enters the
 * page with no data. A HomeInit event clears every active item row, while AddCell writes text only
 * to the first child of the container.
 */
using UnityEngine;
using AcmeFramework;
using Acme.Client.Rich.Def;
using Acme.Server.Common;

/// <summary>
/// 显示进入厂房获得道具的滑动界面
/// </summary>
class HomeShowGetItemPage : PageBase
{
    [SerializeField]
    private RectTransform _ItemContainer;

    private Vector3 mPos;
    /// <summary>
    /// Hiding is done by moving the object rather than calling SetActive, so the object stays
    /// active while it is hidden.
    /// </summary>
    private Vector3 mHidePos = new Vector3(-10000, 0, 0);
    private void Start()
    {
        Enter(null);
    }
    public override void Awake()
    {
        base.Awake();
        mPos = transform.localPosition;
    }
    public void SetShow(bool show)
    {
        Vector2 ret = show ? mPos : mHidePos;
        transform.localPosition = ret;
    }

    public bool IsShowing()
    {
        // Unity's Vector3 equality is approximate, so the page counts as showing only while it
        // sits at the position captured in Awake.
        return transform.localPosition == mPos;
    }

    #region Text
    protected void AddCell(string str)
    {
        _ItemContainer.GetChild(0).GetComponent<ChatWindowItem>().Show(str);
    }

    private void Clear()
    {
        // GetComponentsInChildren without arguments skips inactive rows, so only active items are
        // cleared.
        ChatWindowItem[] items = _ItemContainer.GetComponentsInChildren<ChatWindowItem>();
        foreach(var item in items)
        {
            item.Clear();
        }
    }
    #endregion
    #region 协议

    private void OnUpDateItem(EventBaseData data)
    {
    }

    private void OnHomeInit(EventBaseData data)
    {
        Clear();
    }

    public override void Register()
    {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GetItems, OnUpDateItem);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.HomeInit, OnHomeInit);
    }

    public override void UnRegister()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GetItems, OnUpDateItem);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.HomeInit, OnHomeInit);
    }

    #endregion
}
