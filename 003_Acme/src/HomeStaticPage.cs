/*
 * Drives the home scene's top bar: the viewer's name and head, and counters for BingLi, coin and
 * currency, each shown through a TransitionNumber. Register and UnRegister add and remove the same
 * ten HomeNotificationCenter listeners. Some handlers resync the counters from the ItemPool
 * through ServerUpdate. Others play fly animations: ManyItemsFly starts up to 15 staggered
 * coroutines, each cloning a fly item that iTween moves and that is destroyed after the move,
 * while DelayClientUpdate adds the amount to the local counter 2 s later. mRandom and mUiCamera
 * are assigned in Start, and the fly animations and screen-point conversions use them.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Client;
using Acme.Server.Common;
using Acme.Server;
using Newtonsoft.Json;
using AcmeFramework;
using ClientCmd;
using Acme.Configs.Rich;
using Acme.Configs;

internal class HomeStaticPage : PageBase
{
    [SerializeField]
    Text _SelfNameText;
    [SerializeField]
    TransitionNumber _CurrencyTransitionNumber;
    [SerializeField]
    Image _CurrencyIconImage;
    [SerializeField]
    TransitionNumber _CoinTransitionNumber;
    [SerializeField]
    Image _CoinIconImage;
    [SerializeField]
    TransitionNumber _BingLiTransitionNumber;
    [SerializeField]
    Image _BingLiIconImage;

    [SerializeField]
    RectTransform _HeadContent;

    [SerializeField]
    Text _OwnerNameText;
    [SerializeField]
    GameObject _OwnerGo;

    /// <summary>
    /// Prefab that CreateItem clones once for each flying icon.
    /// </summary>
    [SerializeField]
    HomeFlyItem _HomeFlyItem;
    /// <summary>
    /// Parents for the AssetChangeItem popups that ShowUpdateItemCnt and OnMinusBingLi create.
    /// </summary>
    [SerializeField]
    Transform _CoinContent;
    [SerializeField]
    Transform _CurrencyContent;
    [SerializeField]
    Transform _BingLiContent;
    [SerializeField]
    AssetChangeItem _AssetChangeItemPrefab;
    /// <summary>
    /// OnMinusBingLi turns this off and on again so the effect restarts even if it is still active.
    /// </summary>
    [SerializeField]
    GameObject _BingLiCostEffect;
    [SerializeField]
    GameObject[] _BoomEffectList;

    /// <summary>
    /// Local copies of the counter values. ServerUpdate overwrites them from the ItemPool, while
    /// DelayClientUpdate and OnMinusBingLi add deltas to them.
    /// </summary>
    private int mBingLiCnt;
    private int mCoinCnt;
    private int mCurrencyCnt;
    /// <summary>
    /// Source of the random position offset for each flying icon.
    /// </summary>
    private System.Random mRandom;

    HeadCompScript mHead;
    /// <summary>
    /// The first object tagged UICamera. Its Camera converts screen points into this page's local
    /// space. If no object has the tag, the [0] index throws.
    /// </summary>
    GameObject mUiCamera;

    /// <summary>
    /// Unity runs Awake before Start, so mHead exists when Initialize sets it. Earlier children are
    /// cleared so only one head remains.
    /// </summary>
    void Awake() {
        TransformExtension.DestroyChildren(_HeadContent);
        mHead = Singleton<HelpSvc>.Instance.AddHead(_HeadContent);
    }

    void Start ()
    {
        Enter(null);
        Initialize();

        // Set here, so they exist only after Start has run.
        mRandom = new System.Random();
        mUiCamera = GameObject.FindGameObjectsWithTag("UICamera")[0];
    }

    /// <summary>
    /// Each listener is removed in UnRegister with the same method group, which lets the removal
    /// match the delegate that was added.
    /// </summary>
    public override void Register() {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GetItems, OnGetItems);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.HomeInit, OnHomeInit);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.CaptureFail, OnCaptureFail);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.CollectSucceedAnimation, OnCollectSucceedAnimation);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.MinusBingLi, OnMinusBingLi);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.CaptureFailAnimation, OnCaptureFailAnimation);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.CreateBuilding, OnCreateBuilding);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.UpgardeBuilding, OnUpgradeBuilding);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.UpdateItem, OnUpDateItem);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.CaptureResult, OnCaptureResult);
    }

    public override void UnRegister() {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GetItems, OnGetItems);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.HomeInit, OnHomeInit);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.CaptureFail, OnCaptureFail);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.CollectSucceedAnimation, OnCollectSucceedAnimation);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.MinusBingLi, OnMinusBingLi);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.CaptureFailAnimation, OnCaptureFailAnimation);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.CreateBuilding, OnCreateBuilding);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.UpgardeBuilding, OnUpgradeBuilding);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.UpdateItem, OnUpDateItem);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.CaptureResult, OnCaptureResult);
    }

    /// <summary>
    /// Creating or upgrading a building and updating an item all resync every counter from the
    /// ItemPool.
    /// </summary>
    void OnCreateBuilding(EventBaseData data) {
        ServerUpdate();
    }

    void OnUpgradeBuilding(EventBaseData data) {
        ServerUpdate();
    }

    void OnUpDateItem(EventBaseData datas) {
        ServerUpdate();
    }

    /// <summary>
    /// Runs only when viewing another player's home. Each TC with a positive Cnt flies from the
    /// page-local origin to its counter icon, and its count is added 2 s later. Example: with 15 or
    /// more icons, the last one spawns at 0.42 s, starts moving 0.05 s later and lands at 1.77 s,
    /// before the counter changes. The sound plays once per event, even when no TC has a positive
    /// count.
    /// </summary>
    void OnGetItems(EventBaseData data) {
        GetItemsEventData tmpData = data as GetItemsEventData;
        if(!Singleton<HomeSvc>.Instance.IsSelfHome()) {
            foreach(var one in tmpData.TCList) {
                if(one.Cnt > 0) {
                    Vector2 localPos = Vector2.zero;
                    ManyItemsFly(one, localPos, GetItemPos(one));
                    StartCoroutine(DelayClientUpdate(2f, one));
                }
            }
            AudioManager.Instance.PlaySound("Home_get", this.transform);
        }
    }

    /// <summary>
    /// The owner panel is shown only when the home belongs to someone else.
    /// </summary>
    void OnHomeInit(EventBaseData data) {
        SimplePlayerData playerData = Singleton<HomeSvc>.Instance.GetCurOwnerPlayer();
        _OwnerNameText.text = playerData.NickName;
        bool visible = !Singleton<HomeSvc>.Instance.IsSelfHome();
        _OwnerGo.SetActive(visible);
    }

    void Initialize() {
        ServerUpdate();

        mHead.SetHead(Singleton<PlayerSvc>.Instance.Player);
        mHead.SetLv();
        _SelfNameText.text = Singleton<PlayerSvc>.Instance.Player.NickName;
    }

	void OnCollectSucceedAnimation(EventBaseData data) {
        CollectSucceedAnimationData tmpData = data as CollectSucceedAnimationData;
        foreach(var one in tmpData.BuildingCollectInfoList) {
            Vector2 localPos = Vector2.zero;
            // SrcPos is a screen point. It is mapped into this page's local space so the icons
            // start where the building appears on screen.
            RectTransformUtility.ScreenPointToLocalPointInRectangle(transform.GetComponent<RectTransform>(), one.SrcPos, mUiCamera.GetComponent<Camera>(), out localPos);
            Acme.Protoes.TC tc = new Acme.Protoes.TC() {
                Tid = one.CollectTid,
                Cnt = one.Cnt
            };
            ManyItemsFly(tc, localPos, GetItemPos(tc));
        }
        // The counters are raised from TCList, not from the amounts that were flown, so the two
        // lists can differ.
        foreach(var one in tmpData.TCList) {
            StartCoroutine(DelayClientUpdate(2f, one));
        }
        AudioManager.Instance.PlaySound("Home_get", this.transform);
    }

    /// <summary>
    /// Tc.Cnt is added to mBingLiCnt exactly as given, and the popup shows the same value. The
    /// counter changes at once, without a fly delay.
    /// </summary>
    void OnMinusBingLi(EventBaseData data) {
        MinusBingLiEventData tmpData = data as MinusBingLiEventData;
        AssetChangeItem tmpItem = Instantiate(_AssetChangeItemPrefab);
        tmpItem.transform.SetParent(_BingLiContent, false);
        tmpItem.SetData(tmpData.Tc.Cnt);
        mBingLiCnt += tmpData.Tc.Cnt;
        _BingLiTransitionNumber.SetNum(mBingLiCnt, true);
        _BingLiCostEffect.SetActive(false);
        _BingLiCostEffect.SetActive(true);
        AudioManager.Instance.PlaySound("Home_kan", this.transform);
    }

    /// <summary>
    /// Resyncs only when the viewer is in their own home.
    /// </summary>
    void OnItemCntChanged() {
        if(Singleton<HomeSvc>.Instance.IsSelfHome()) {
            ServerUpdate();
        }
    }

    void OnCaptureFail(EventBaseData data) {
        CaptureFailEventData tmpData = data as CaptureFailEventData;
        // Each boom effect is deactivated and then reactivated so it replays from the start.
        foreach(GameObject one in _BoomEffectList) {
            one.SetActive(false);
            one.SetActive(true);
        }
        AudioManager.Instance.PlaySound("Home_Lose_boom", this.transform);
        StartCoroutine(DelayCaptureFailComplete(tmpData.Cb));
    }

    void OnCaptureResult(EventBaseData data) {
        ServerUpdate();
    }

    /// <summary>
    /// The 3 s wait happens even when cb is null, and in that case nothing is invoked.
    /// </summary>
    IEnumerator DelayCaptureFailComplete(Action cb) {
        yield return new WaitForSeconds(3);
        if(null != cb) {
            Debug.Log("DelayCaptureFailComplete");
            cb();
        }
    }

    /// <summary>
    /// Flies in the opposite direction to a collect: from the counter icon to the record's
    /// destination point on screen, once for each TC in each record.
    /// </summary>
    void OnCaptureFailAnimation(EventBaseData data) {
        CaptureFailAnimationEventData tmpData = data as CaptureFailAnimationEventData;
        foreach(CaptureRecord one in tmpData.RecordList) {
            Vector2 localPos = Vector2.zero;
            RectTransformUtility.ScreenPointToLocalPointInRectangle(transform.GetComponent<RectTransform>(), one.DesPos, mUiCamera.GetComponent<Camera>(), out localPos);
            foreach(Acme.Protoes.TC tc in one.TcList) {
                ManyItemsFly(tc, GetItemPos(tc), localPos);
            }
        }
    }

    /// <summary>
    /// Only BingLi, coin and currency change a counter, and any other Tid is ignored. The count is
    /// a local estimate, and the next ServerUpdate replaces it.
    /// </summary>
    IEnumerator DelayClientUpdate(float duration, Acme.Protoes.TC tc) {
        yield return new WaitForSeconds(duration);
        if(tc.Tid == CertainItemEid.BingLi) {
            mBingLiCnt += tc.Cnt;
            _BingLiTransitionNumber.SetNum(mBingLiCnt, true);
        } else if(tc.Tid == CertainItemEid.Coin) {
            mCoinCnt += tc.Cnt;
            _CoinTransitionNumber.SetNum(mCoinCnt, true);
        } else if(tc.Tid == CertainItemEid.Currency) {
            mCurrencyCnt += tc.Cnt;
            _CurrencyTransitionNumber.SetNum(mCurrencyCnt, true);
        }
    }

    void ServerUpdate() {
        ItemPool itemPool = Singleton<ItemSvc>.Instance.ItemPool;
        mBingLiCnt = itemPool.GetItemCnt(CertainItemEid.BingLi);
        // Negative pool values are shown as 0: a pool count of -5 displays 0. The coin and
        // currency counts are not clamped.
        mBingLiCnt = Math.Max(mBingLiCnt, 0);
        _BingLiTransitionNumber.SetNum(mBingLiCnt, true);

        mCoinCnt = itemPool.CoinItem.Cnt;
        _CoinTransitionNumber.SetNum(mCoinCnt, false);

        mCurrencyCnt = itemPool.CurrencyItem.Cnt;
        _CurrencyTransitionNumber.SetNum(mCurrencyCnt, false);
    }

    public void ManyItemsFly(Acme.Protoes.TC tc, Vector3 srcPos, Vector3 desPos) {
        // The number of icons is capped at 15: Cnt 100 gives 15 icons, Cnt 3 gives 3, and a Cnt of
        // 0 or less gives none. Icon i starts after 0.03·i s.
        int cnt = Math.Min(tc.Cnt, 15);
        for(int i = 0; i < cnt; ++i) {
            StartCoroutine(ManyItemFlyCell(tc, srcPos, desPos, 0.03f * i));
        }
    }

    IEnumerator ManyItemFlyCell(Acme.Protoes.TC tc, Vector3 srcPos, Vector3 desPos, float delay) {
        yield return new WaitForSeconds(delay);
        float diameter = 70;
        // Each offset is uniform in [-35, 35) around srcPos, and z is left unchanged.
        float xOffset = (float)mRandom.NextDouble() * diameter - diameter / 2;
        float yOffset = (float)mRandom.NextDouble() * diameter - diameter / 2;
        // Passed to ItemFlyToDes as its start delay, not as the move time.
        float duration = 0.05f;
        GameObject item = CreateItem(tc, new Vector3(srcPos.x + xOffset, srcPos.y + yOffset, srcPos.z));
        StartCoroutine(ItemFlyToDes(item, tc, desPos, duration));
    }

    /// <summary>
    /// Returns the matching icon's position in this page's local space. Any other Tid targets the
    /// head.
    /// </summary>
    Vector3 GetItemPos(Acme.Protoes.TC tc) {
        Vector3 localPos = Vector3.zero;
        if(tc.Tid == CertainItemTid.BingLi) {
            localPos = transform.InverseTransformPoint(_BingLiIconImage.transform.position);
        } else if(tc.Tid == CertainItemTid.Coin) {
            localPos = transform.InverseTransformPoint(_CoinIconImage.transform.position);
        } else if(tc.Tid == CertainItemTid.Currency) {
            localPos = transform.InverseTransformPoint(_CurrencyIconImage.transform.position);
        } else {
            localPos = transform.InverseTransformPoint(mHead.transform.position);
        }
        return localPos;
    }

    GameObject CreateItem(Acme.Protoes.TC tc, Vector3 srcPos) {
        HomeFlyItem tmpItem = Instantiate(_HomeFlyItem);
        tmpItem.SetData(tc);
        // The local position is set before SetParent, and because the second argument is false the
        // local values are kept, so srcPos ends up relative to this page.
        tmpItem.transform.localPosition = srcPos;
        tmpItem.transform.SetParent(transform, false);
        return tmpItem.gameObject;
    }

    IEnumerator ItemFlyToDes(GameObject item, Acme.Protoes.TC tc, Vector3 desPos, float delay) {
        yield return new WaitForSeconds(delay);
        // The move and the Destroy in ItemFlyComplete share this 1.3 s, so each icon is removed as
        // it arrives.
        float duration = 1.3f;
        Hashtable moveArgs = new Hashtable();
        moveArgs.Add("islocal", true);
        moveArgs.Add("time", duration);
        moveArgs.Add("position", desPos);
        moveArgs.Add("easeType", iTween.EaseType.easeInBack);
        iTween.MoveTo(item.gameObject, moveArgs);

        StartCoroutine(ItemFlyComplete(tc, item.gameObject, duration));
    }

    IEnumerator ItemFlyComplete(Acme.Protoes.TC tc, GameObject itme, float duration) {
        yield return new WaitForSeconds(duration);
        Destroy(itme);
    }

    /// <summary>
    /// Puts a popup showing tc.Cnt under the matching counter's content. Any other Tid creates
    /// nothing.
    /// </summary>
    void ShowUpdateItemCnt(Acme.Protoes.TC tc) {
        if(tc.Tid == CertainItemEid.BingLi) {
            AssetChangeItem tmpItem = Instantiate(_AssetChangeItemPrefab);
            tmpItem.transform.SetParent(_BingLiContent, false);
            tmpItem.SetData(tc.Cnt);
        } else if(tc.Tid == CertainItemEid.Coin) {
            AssetChangeItem tmpItem = Instantiate(_AssetChangeItemPrefab);
            tmpItem.transform.SetParent(_CoinContent, false);
            tmpItem.SetData(tc.Cnt);
        } else if(tc.Tid == CertainItemEid.Currency) {
            AssetChangeItem tmpItem = Instantiate(_AssetChangeItemPrefab);
            tmpItem.transform.SetParent(_CurrencyContent, false);
            tmpItem.SetData(tc.Cnt);
        }
    }

    public void OnAddBingLiBtnClicked() {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Opens HomeAddBingLiPage in the bottom content area of the current HomeScene's UI
        // manager.
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeAddBingLiPage>(null, HomeUIManager.EPageContent.Bottom);
    }
}
