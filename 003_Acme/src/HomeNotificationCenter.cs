/*
 * Event hub for the home scene: a singleton mapping each EHomeEventId to a multicast
 * HomeEventDelegate. Init fills HandleDic with one entry per id; AddListener and RemoveListener
 * add or remove callbacks on those entries, and Dispatch invokes the combined delegate for an id
 * with its payload. Ids not added in Init are ignored by all three methods, so Init must run
 * before any listener is added.
 */
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Client.Rich;

/// <summary>
/// 主城消息中心
/// </summary>
class HomeNotificationCenter : Singleton<HomeNotificationCenter>
{
    /// <summary>  
    /// 事件分发回调函数  
    /// </summary>  
    /// <param name="data"></param>  
    public delegate void HomeEventDelegate(EventBaseData data);

    /// <summary>
    /// These fields are read only once, in Init, to seed HandleDic; delegates are immutable, so
    /// later AddListener calls change the dictionary entry, not these fields.
    /// </summary>
    public HomeEventDelegate HomeInitHandle;
    public HomeEventDelegate AreaClickedHandle;
    public HomeEventDelegate AreaInteractStartHandle;
    public HomeEventDelegate AreaInteractFinishHandle;
    public HomeEventDelegate CreateBuildingHandle;
    public HomeEventDelegate UpgardeBuildingHandle;
    public HomeEventDelegate GetItemsHandle;
    public HomeEventDelegate CaptureFailHandle;
    public HomeEventDelegate CollectSucceedAnimationHandle;
    public HomeEventDelegate CollectSucceedHandle;
    public HomeEventDelegate MinusBingLiHandle;
    public HomeEventDelegate CaptureFailAnimationHandle;
    public HomeEventDelegate UpdateRecordHandle;
    public HomeEventDelegate GuideStartHandle;
    public HomeEventDelegate GuideFinishHandle;
    public HomeEventDelegate UpdateItemHandle;
    public HomeEventDelegate ChangeDispatchingCharHandle;
    public HomeEventDelegate CaptureResultHandle;
    public HomeEventDelegate CreateBuildingAnimationHandle;


    /// <summary>
    /// The live subscriber lists: each value is the combined delegate for its id, or null when
    /// nobody listens.
    /// </summary>
    public System.Collections.Generic.Dictionary<EHomeEventId, HomeEventDelegate>
        HandleDic = new System.Collections.Generic.Dictionary<EHomeEventId, HomeEventDelegate>();

    public override void Init()
    {
        base.Init();

        // Clearing first lets Init run again without Add throwing on duplicate keys, but it also
        // drops every listener added before.
        HandleDic.Clear();
        HandleDic.Add(EHomeEventId.HomeInit, HomeInitHandle);
        HandleDic.Add(EHomeEventId.AreaClicked, AreaClickedHandle);
        HandleDic.Add(EHomeEventId.AreaInteractStart, AreaInteractStartHandle);
        HandleDic.Add(EHomeEventId.AreaInteractFinish, AreaInteractFinishHandle);
        HandleDic.Add(EHomeEventId.CreateBuilding, CreateBuildingHandle);
        HandleDic.Add(EHomeEventId.UpgardeBuilding, UpgardeBuildingHandle);
        HandleDic.Add(EHomeEventId.GetItems, GetItemsHandle);
        HandleDic.Add(EHomeEventId.CaptureFail, CaptureFailHandle);
        HandleDic.Add(EHomeEventId.CollectSucceedAnimation, CollectSucceedAnimationHandle);
        HandleDic.Add(EHomeEventId.CollectSucceed, CollectSucceedHandle);
        HandleDic.Add(EHomeEventId.MinusBingLi,MinusBingLiHandle);
        HandleDic.Add(EHomeEventId.CaptureFailAnimation, CaptureFailAnimationHandle);
        HandleDic.Add(EHomeEventId.UpdateRecord, UpdateRecordHandle);
        HandleDic.Add(EHomeEventId.GuideStart,GuideStartHandle);
        HandleDic.Add(EHomeEventId.GuideFinish, GuideFinishHandle);
        HandleDic.Add(EHomeEventId.UpdateItem, UpdateItemHandle);
        HandleDic.Add(EHomeEventId.ChangeDispatchingChar, ChangeDispatchingCharHandle);
        HandleDic.Add(EHomeEventId.CaptureResult, CaptureResultHandle);
        HandleDic.Add(EHomeEventId.CreateBuildingAnimation, CreateBuildingAnimationHandle);
    }

    /// <summary>  
    /// 派发事件  
    /// </summary>  
    /// <param name="id"></param>  
    /// <param name="data"></param>  
    public void Dispatch(EHomeEventId id,EventBaseData data = null)
    {
        // A null entry means no listeners, so nothing is called; listeners run synchronously in
        // subscription order, and an exception in one stops the rest.
        if (HandleDic.ContainsKey(id) && HandleDic[id] != null)
        {
            HandleDic[id](data);
        }
    }

    /// <summary>
    /// 添加监听者
    /// </summary>
    /// <param name="id"></param>
    /// <param name="callback"></param>
    public void AddListener(EHomeEventId id, HomeEventDelegate callback)
    {
        if (HandleDic.ContainsKey(id))
        {
            // Adding the same callback twice makes it run twice per Dispatch.
            HandleDic[id] += callback;
        }
    }

    /// <summary>
    /// 移除监听者
    /// </summary>
    /// <param name="id"></param>
    /// <param name="callback"></param>
    public void RemoveListener(EHomeEventId id, HomeEventDelegate callback)
    {
        if (HandleDic.ContainsKey(id))
        {
            // Removes the last matching subscription; removing the only one leaves null, which
            // Dispatch skips.
            HandleDic[id] -= callback;
        }
    }
}
