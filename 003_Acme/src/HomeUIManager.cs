/*
 * Runs the home scene's pages. Each page is loaded from Resources on its first Show, cached in
 * _pageDic under its resource path, and re-entered on later Show calls. Hide and HideAllPage only
 * call Exit, so pages stay cached. Awake subscribes to socket status changes and to home
 * notification events, and OnDestroy removes the same handlers, so the two lists must stay paired.
 * Start picks the first page from the player's own league, and the event handlers open the guide,
 * the main menu or a short building-result popup. Helper methods spawn reconnect, confirmation and
 * received-item prefabs outside the cache.
 */
using Acme.Client.Net;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using AcmeFramework;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

class HomeUIManager : MonoBehaviour {
    /// <summary>
    /// Chooses the root that a newly created page is parented to in Show: Bottom uses
    /// _BottomPageContent and Top uses _TopPageContent.
    /// </summary>
    public enum EPageContent : int
    {
        Bottom = 0,
        Top = 1,
    }

    int mDefaultAreaId;

    [SerializeField]
    public GameObject _BottomPageContent;
    [SerializeField]
    public GameObject _TopPageContent;
    [SerializeField]
    private ReconnectionPage _ReconnectionPagePrefab;
    /// <summary>
    /// A single instance of the reconnect prefab, created lazily; it stays null until the first
    /// closed-socket notification.
    /// </summary>
    private ReconnectionPage _ReconnectPageGo;

    /// <summary>
    /// Page cache keyed by the resource path from PageTypeToPath.To, holding at most one GameObject
    /// per path. Entries are added only in Show and are removed only when OnDestroy clears the
    /// whole map.
    /// </summary>
    Dictionary<string, GameObject> _pageDic = new Dictionary<string, GameObject>();

    void Awake()
    {
        // Subscribing in Awake, before Start, means the handlers are in place when Start calls
        // into HomeSvc and HomeGuideSvc.
        Register();
    }

    void OnDestroy() {
        // Removes every handler added in Register, so the socket service and the notification
        // center singletons stop calling into this destroyed object.
        UnRegister();
        _pageDic.Clear();
    }

    // Use this for initialization
    void Start() {
        AppEnv.Instance.TopGUI.HideLoading();

        var area = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr();
        // A home area with no league yet gets the league-choice page and the guide check; any
        // other league opens the main menu directly.
        if(area.League == E_League.None)
        {
            Show<HomeChooseLeaguePage>();
            Singleton<HomeGuideSvc>.Instance.CheckAndStartGuide();
        }
        else
        {
            Show<HomeMainMenuPage>();
        }
    }

    public void Register()
    {
        // Only the "closed" alias is acted on in OnSocketStatusChanged.
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent += OnSocketStatusChanged;

        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.HomeInit, OnHomeInitEvent);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.CreateBuilding, OnCreateBuildingEvent);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.UpgardeBuilding, OnUpgardeBuildingEvent);

        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    public void UnRegister()
    {
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent -= OnSocketStatusChanged;

        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.HomeInit, OnHomeInitEvent);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.CreateBuilding, OnCreateBuildingEvent);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.UpgardeBuilding, OnUpgardeBuildingEvent);

        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    void OnGuideStart(EventBaseData data)
    {
        // Relies on GuideStart carrying a HomeGuideEventData; with another type, as yields null
        // and reading Cfg throws.
        HomeGuideEventData eventData = data as HomeGuideEventData;
        Show<HomeGuidePage>(new UIData.HomeGuideData() { Cfg = eventData.Cfg });
    }

    void OnGuideFinish(EventBaseData data)
    {
        // Calls Exit on the cached guide page if one exists; the page stays cached for the next
        // GuideStart.
        Hide<HomeGuidePage>();
    }

    void OnHomeInitEvent(EventBaseData data)
    {
        HomeInitEventData eventData = data as HomeInitEventData;
        // The main menu is shown only when the event's PlayerId is the local player's, and it is
        // hidden for any other player id.
        if (eventData.PlayerId == Singleton<PlayerSvc>.Instance.Player.PlayerId)
        {
            Show<HomeMainMenuPage>();
        }
        else
        {
            Hide<HomeMainMenuPage>();
        }
    }

    void OnCreateBuildingEvent(EventBaseData data)
    {
        HomeCreateBuildingEventData eventData = data as HomeCreateBuildingEventData;

        // The level-1 row supplies both the name for the title and the description shown as
        // content.
        HometownBuildingLvInfo buildingLvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(eventData.BuildingId, 1);
        string upgradeDesc = string.Empty;
        // For the six listed building ids, UpgradeDesc is formatted with two arguments; other
        // buildings use it unchanged. current is the smaller of 0 and MaxStorageCnt, so a
        // MaxStorageCnt of 200 gives arguments 0 and 200.
        if (buildingLvInfo.BuildingId == HomeBuildingModel.ID_铸币厂
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_兵营
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_黄金台
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_求贤所
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_纳贤台
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_招贤馆
            )
        {
            int current = Mathf.Min(0, buildingLvInfo.MaxStorageCnt);
            upgradeDesc = string.Format(buildingLvInfo.UpgradeDesc, current, buildingLvInfo.MaxStorageCnt);
        }
        else
        {
            upgradeDesc = buildingLvInfo.UpgradeDesc;
        }
        // The success template receives the building name as its only argument.
        string title = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeBuildingCreateSucceed), buildingLvInfo.Name);
        string content = upgradeDesc;

        var data2 = new UIData.HomeLittleGuideData()
        {
            Title = title,
            Content = content,
        };
        // Shown without Cb or Druation set, so the popup uses HomeLittleGuideData's own defaults,
        // unlike the upgrade popup.
        Show<HomeLittleGuideAlphaPage>(data2);
    }

    void OnUpgardeBuildingEvent(EventBaseData data)
    {
        HomeUpgradeBuildingEventData eventData = data as HomeUpgradeBuildingEventData;
        // BuildingLevel + 1 selects the next row: an event with BuildingLevel 3 reads the level-4
        // row and passes 4 to the title template along with the name.
        HometownBuildingLvInfo buildingLvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(eventData.BuildingId, eventData.BuildingLevel + 1);
        mDefaultAreaId = eventData.AreaId;

        string upgradeDesc = string.Empty;
        // Same two-argument formatting rule as in OnCreateBuildingEvent, applied to the next
        // level's row.
        if (buildingLvInfo.BuildingId == HomeBuildingModel.ID_铸币厂
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_兵营
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_黄金台
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_求贤所
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_纳贤台
            || buildingLvInfo.BuildingId == HomeBuildingModel.ID_招贤馆
            )
        {
            int current = Mathf.Min(0, buildingLvInfo.MaxStorageCnt);
            upgradeDesc = string.Format(buildingLvInfo.UpgradeDesc, current, buildingLvInfo.MaxStorageCnt);
        }
        else
        {
            upgradeDesc = buildingLvInfo.UpgradeDesc;
        }
        string title = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeBuildingUpgradeSucceed), buildingLvInfo.Name, eventData.BuildingLevel+1);
        string content = upgradeDesc;

        // Unlike creation, this popup gets an explicit 2.5-second Druation and a null callback.
        var data2 = new UIData.HomeLittleGuideData()
        {
            Title = title,
            Content = content,
            Cb = null,
            Druation = 2.5f
        };
        Show<HomeLittleGuideAlphaPage>(data2);
    }

    IEnumerator DelayShowHomeMainMenuPage(float during)
    {
        yield return new UnityEngine.WaitForSeconds(during);
        Show<HomeMainMenuPage>();
    }

    /// <summary>
    /// Returns null when PageTypeToPath has no path for T. The first call instantiates the page,
    /// parents it under the root chosen by ePageContent and calls Enter. Later calls re-Enter the
    /// cached instance and bring it to the front, ignoring ePageContent, so a page stays under the
    /// root it was first created in.
    /// </summary>
    public T Show<T>(UIData.DataBase data = null, EPageContent ePageContent = EPageContent.Bottom) where T : PageBase
    {
        string pageSourceName = PageTypeToPath.To(typeof(T));
        if(pageSourceName == null)
        {
            return null;
        }
        if (!_pageDic.ContainsKey(pageSourceName))
        {
            T page = CreatePage<T>(data);
            // The page is cached before Enter, so a Show or Hide of the same type made during
            // Enter finds this instance instead of creating a second one.
            _pageDic.Add(pageSourceName, page.gameObject);

            GameObject contentRoot = _BottomPageContent;
            if (ePageContent == EPageContent.Top)
            {
                contentRoot = _TopPageContent;
            }
            // worldPositionStays false keeps the prefab's local layout relative to the new root.
            // SetAsLastSibling moves the page to the end of its siblings, so Unity UI draws it
            // above them.
            page.transform.SetParent(contentRoot.transform, false);
            page.transform.SetAsLastSibling();
            page.Enter(data);
            
        }
        else
        {
            _pageDic[pageSourceName].GetComponent<T>().Enter(data);
            _pageDic[pageSourceName].transform.SetAsLastSibling();
        }
        return _pageDic[pageSourceName].GetComponent<T>();
    }

    /// <summary>
    /// Only loads and instantiates. Caching, parenting and Enter are left to the caller, which is
    /// why pages are normally opened through Show.
    /// </summary>
    public T CreatePage<T>(UIData.DataBase data = null) where T : PageBase
    {
        string pageSourceName = PageTypeToPath.To(typeof(T));
        if (pageSourceName == null)
        {
            return null;
        }
        GameObject pageSource = Resources.Load<GameObject>(pageSourceName);
        GameObject go = Instantiate(pageSource);
        T page = go.GetComponent<T>();

        return page;
    }

    /// <summary>
    /// Uses the same path key as Show. A type that was never shown is ignored, and a hidden page is
    /// kept for reuse.
    /// </summary>
    public void Hide<T>()
    {
        string pageSourceName = PageTypeToPath.To(typeof(T));
        if (pageSourceName == null)
        {
            return;
        }
        if (_pageDic.ContainsKey(pageSourceName))
        {
            _pageDic[pageSourceName].GetComponent<PageBase>().Exit();
        }
    }

    public void HideAllPage()
    {
        foreach(var item in _pageDic)
        {
            PageBase page = item.Value.GetComponent<PageBase>();
            // Only pages reporting IsActive get Exit; inactive cached pages are left untouched.
            if (page.IsActive)
            {
                page.Exit();
            }
        }
    }

    void OnSocketStatusChanged(SocketSvc socketSvc, string alias)
    {
        // On a closed socket, the reconnect page is made to exist (created once) before
        // HomeSvc.ReConnect is started.
        if (alias == "closed")
        {
            Debug.Log("OnSocketStatusChanged closed++++++++++++++++++++++++++");
            GetOrCreateReconnectPage();
            Singleton<HomeSvc>.Instance.ReConnect();
        }
    }

    private ReconnectionPage GetOrCreateReconnectPage()
    {
        if (_ReconnectPageGo == null)
        {
            // Parented under the top root, then moved together with all its children onto the
            // MainMenu layer.
            _ReconnectPageGo = Instantiate(_ReconnectionPagePrefab);
            _ReconnectPageGo.transform.SetParent(_TopPageContent.transform, false);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(_ReconnectPageGo.gameObject, (int)(ELayer.MainMenu));
        }

        return _ReconnectPageGo;
    }

    private void DestroyReconnectPage()
    {
        if (_ReconnectPageGo != null)
        {
            Destroy(_ReconnectPageGo);
            _ReconnectPageGo = null;
        }
    }

    /// <summary>
    /// Config-driven confirmation. A missing ClientTwoTimes row returns silently, so neither
    /// callback ever runs. A new box is created on each call and is not tracked in _pageDic.
    /// </summary>
    public void OperationConfirmBox(int twoTimesCfgId, System.Action yesCb, System.Action cancelCb, Transform parent)
    {
        ClientTwoTimesInfo twoTimesInfo = Singleton<ClientTwoTimesCfgCollection>.Instance.GetRow(twoTimesCfgId);
        if (twoTimesInfo == null)
        {
            return;
        }

        GameObject prefab = Resources.Load<GameObject>("Prefabs/Pub/TwoTimesConfirmationBox");
        GameObject instance = Instantiate(prefab);
        instance.transform.SetParent(parent, false);
        instance.GetComponent<TwoTimesConfirmationBox>().SetData(twoTimesInfo.Desc, yesCb, cancelCb, twoTimesInfo.Title, twoTimesInfo.YesDesc, twoTimesInfo.CancelDesc);
    }

    /// <summary>
    /// Same box, but every string comes from the caller instead of a config row.
    /// </summary>
    public void OperationConfirmBox(string dsc, System.Action yesCb, System.Action cancelCb, Transform parent, string title, string okStr, string cancelStr)
    {
        GameObject prefab = Resources.Load<GameObject>("Prefabs/Pub/TwoTimesConfirmationBox");
        GameObject instance = Instantiate(prefab);
        instance.transform.SetParent(parent, false);
        instance.GetComponent<TwoTimesConfirmationBox>().SetData(dsc, yesCb, cancelCb, title, okStr, cancelStr);
    }

    /// <summary>
    /// Diamond variant: deamondCnt goes first to SetData, alongside the config row's texts. A
    /// missing row again shows nothing.
    /// </summary>
    public void TwoTimesConfirmationDiamondBox(int twoTimesCfgId, int deamondCnt, System.Action yesCb, System.Action cancelCb, Transform parent)
    {
        ClientTwoTimesInfo twoTimesInfo = Singleton<ClientTwoTimesCfgCollection>.Instance.GetRow(twoTimesCfgId);
        if (twoTimesInfo == null)
        {
            return;
        }

        GameObject prefab = Resources.Load<GameObject>("Prefabs/Pub/TwoTimesConfirmationDiamondBox");
        GameObject instance = Instantiate(prefab);
        instance.transform.SetParent(parent, false);
        instance.GetComponent<TwoTimesConfirmationDiamondBox>().SetData(deamondCnt, twoTimesInfo.Desc, yesCb, cancelCb, twoTimesInfo.Title, twoTimesInfo.YesDesc, twoTimesInfo.CancelDesc);
    }

    /// <summary>
    /// Creates a new ReceiveItemPage under this manager's own transform on every call, independent
    /// of the page cache.
    /// </summary>
    public void ReceiveItemPage(List<TC> tcList)
    {
        GameObject prefab = Resources.Load<GameObject>("Prefabs/CmtScene/ReceiveItem/ReceiveItemPage");
        var component = transform.AddChildFromPrefab<ReceiveItemPage>(prefab);
        component.SetData(tcList);
    }
}
