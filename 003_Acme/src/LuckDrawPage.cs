/*
 * Drives a draw page with four panels: coin-and-currency draws, lottery box items, fragment draws,
 * and limited "other" tansuo entries. Each panel is switched on by a toggle cell that shares one
 * ToggleGroup. EnterPage sets up the buttons, cost texts, lottery cells and toggle cells, picks
 * the starting panel from Param.PageType, then runs SecondUpdate once a second to keep the
 * free-draw countdown and the ten-draw discount current. Every tansuo draw button goes through
 * ReqRespTanSuo, and lottery items go through ReqOpenBox; both chain a show-time page into a
 * result page. A successful other-tansuo draw re-reads buy counts, which can remove that entry's
 * toggle.
 */
#region

using System;
using System.Collections.Generic;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;
using ItemInfo = Acme.Configs.Rich.ItemInfo;

#endregion

internal class LuckDrawPage : CmtPageBaseScript {
    public enum EPageType {
        None,
        Lottery,
        Fragment
    };

    /// <summary>
    /// Passed as the EnterPage argument; PageType picks which panel is shown first, and None or any
    /// unlisted value falls back to the default panels.
    /// </summary>
    public class Param {
        public EPageType PageType { get; set; }
    }

    private Toggle _CoinAndCurrencyToggle;

    [SerializeField] private GameObject _CoinAndCurrencyDrawGo;

    [SerializeField] private GameObject _LotteryDrawGo;

    [SerializeField] private GameObject _FragmentDrawGo;

    [SerializeField] private Text _CoinOneTimeCostText;

    [SerializeField] private Text _FreeCoinOneTimeLeftCnt;

    [SerializeField] private Text _CurrencyOneTimesCostText;

    [SerializeField] private Text _CurrencyTenTimesCostText;

    [SerializeField] private LuckDrawResultPage _LuckDrawResultPage;

    [SerializeField] private LuckDrawShowTimePage _LuckDrawShowTimePage;

    [SerializeField] private Text _MianFeiEndTimeText;

    private Toggle _LotteryToggle;

    [SerializeField] public Transform _LotteryContent;

    [SerializeField] public LuckyDrawUseLotteryItem _LuckyDrawUseLotteryItem;

    [SerializeField] private GameObject _NullText;

    [SerializeField] private ToggleGroup _ToggleGroup;

    [SerializeField] private Transform _ToggleContent;

    [SerializeField] private LuckyDrawToggleCell _ToggleCell;

    [SerializeField] private GameObject _OtherTanSuoGo;

    [SerializeField] private Text _OtherTanSuoCostText;

    [SerializeField] private Text _OtherTanSuoProgressText;

    [SerializeField] private Image _OtherTanSuoImage;

    [SerializeField] public GameObject CurrencyOneTimesBtn;

    [SerializeField] public GameObject CurrencyTenTimesBtn;


    [SerializeField] public GameObject LotteryTenTimesBtn;

    [SerializeField] public GameObject _XianShiGo;

    [SerializeField] public Text _XianShiEndTimeText;

    [SerializeField] private Text _FragmentOneTimesCostText;
    [SerializeField] private Text _FragmentTenTimesCostText;
    [SerializeField] private ToggleWithCallback _JiangQuanToggle;
    [SerializeField] private ToggleWithCallback _SuiJiTanSuoToggle;
    [SerializeField] private ToggleWithCallback _FragmentTanSuoToggle;
    private LuckyDrawToggleCell _FragmentToggle;

    [SerializeField] private GameObject _FingerGuide;

    #region private field

    /// <summary>
    /// Lottery cells keyed by the box item's Eid, so ReqOpenBox can find the cell to refresh or
    /// destroy after a box is opened.
    /// </summary>
    private readonly Dictionary<long, LuckyDrawUseLotteryItem> _LotteryDict =
        new Dictionary<long, LuckyDrawUseLotteryItem>();

    private Param mParam;
    private Toggle mOtherTanSuoToggle;
    /// <summary>
    /// Id of the selected other tansuo; 0 means none is selected, and RefreshOtherTanSuoGo and
    /// OnOtherTanSuoBtnClicked both do nothing in that case.
    /// </summary>
    private int mId;

    /// <summary>
    /// Toggle cells keyed by tansuo id, holding the fragment cell and every other-tansuo cell. Ids
    /// must differ across them because Dictionary.Add throws on a duplicate key.
    /// </summary>
    private readonly Dictionary<int, LuckyDrawToggleCell> mToogleList =
        new Dictionary<int, LuckyDrawToggleCell>();

    /// <summary>
    /// Format string for a Resources path; tanSuoCfg.ShowImage fills the placeholder, so "abc"
    /// loads "Textures/UI/LuckDraw/abc".
    /// </summary>
    private readonly string OTHER_TANSUO_IMAGE_PATH = "Textures/UI/LuckDraw/{0}";

    #endregion

    #region private event handler

    /// <summary>
    /// Chooses which draw buttons exist: for one package name, compared in lower case, the two
    /// currency buttons are hidden and the lottery ten-draw button is shown. Every other package
    /// gets the reverse.
    /// </summary>
    private void InitBtns() {
        var U8PkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
        var isM4399 = U8PkgInfo.PackageName.ToLower() == "com.lorbetra.rich.m4399";

        if (isM4399) {
            CurrencyOneTimesBtn.SetActive(false);
            CurrencyTenTimesBtn.SetActive(false);
            LotteryTenTimesBtn.SetActive(true);
        }
        else {
            CurrencyOneTimesBtn.SetActive(true);
            CurrencyTenTimesBtn.SetActive(true);
            LotteryTenTimesBtn.SetActive(false);
        }
    }

    public override int GetPageId() {
        return 38;
    }

    public void InitSuiJiTanSuoToggle() {
        // Instantiate appends the new cell as the last child of _ToggleContent, so the call order
        // in EnterPage sets the on-screen order of the toggles.
        var go = Instantiate(_SuiJiTanSuoToggle);
        go.transform.SetParent(_ToggleContent, false);

        go.SetData(_ToggleGroup, OnCoinAndCurrencyDrawToggleValueChanged);
        _CoinAndCurrencyToggle = go.GetComponent<Toggle>();
    }

    public void InitJiangQuanToggle() {
        var go = Instantiate(_JiangQuanToggle);
        go.transform.SetParent(_ToggleContent, false);
        go.SetData(_ToggleGroup, OnLotteryDrawToggleValueChanged);
        _LotteryToggle = go.GetComponent<Toggle>();
    }

    public void InitFragmentDrawToggle() {
        // The fragment toggle is created only while the one-draw fragment config is valid at the
        // current time; otherwise _FragmentToggle stays null and DefaultFragmentDrawToggle does
        // nothing.
        var tansuoInfo = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_1_FRAGMENT_TANSUO_ID);
        if (tansuoInfo.IsInValidityClient(Singleton<TimeSvc>.Instance.Now())) {
            var go = Instantiate(_ToggleCell);
            go.transform.SetParent(_ToggleContent, false);
            go.SetData(tansuoInfo.Id, _ToggleGroup, OnFragmentDrawToggleValueChanged);

            mToogleList.Add(tansuoInfo.Id, go);
            _FragmentToggle = go;
        }
    }

    protected override void EnterPage(Transform parent, object arg) {
        base.EnterPage(parent, arg);
        // arg must be a Param, since the switch below reads mParam.PageType and a null mParam
        // would throw there.
        mParam = arg as Param;
        InitBtns();
        Init();
        InitLottery();
        // Toggle cells are created in this order: other tansuo entries, fragment, random tansuo,
        // then lottery. The Default calls need the cells, so they must run after these lines.
        InitOtherTanSuoToogles();
        InitFragmentDrawToggle();
        InitSuiJiTanSuoToggle();
        InitJiangQuanToggle();
        switch (mParam.PageType) {
            case EPageType.None:
                // For None, the coin-and-currency panel is turned on first, then replaced by the
                // last other-tansuo panel if any such toggle was created.
                DefaultSuiJiTanSuoToggle();
                DefaultOtherTanSuoToggle();
                break;
            case EPageType.Lottery:
                DefaultLotteryToggle();
                break;
            case EPageType.Fragment:
                DefaultFragmentDrawToggle();
                break;
            default:
                DefaultSuiJiTanSuoToggle();
                DefaultOtherTanSuoToggle();
                break;
        }

        // Invoked by method name, so renaming SecondUpdate silently stops the countdown updates;
        // the first call comes with zero delay.
        InvokeRepeating("SecondUpdate", 0, 1f);
    }

    private void InitGuideFinger() {
        // The stored open count defaults to "0". The finger is shown only for player level 2 or
        // lower while the count is still 0, and the count is then saved as 1, so later reads that
        // return 1 hide it.
        var count = int.Parse(Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.OpenLuckDrawPageCnt, "0"));
        var isActive = Singleton<PlayerSvc>.Instance.Player.PlayerLv <= 2 && count == 0;
        _FingerGuide.SetActive(isActive);

        if (count <= 0) {
            count++;
            Singleton<RemoteStorageSvc>.Instance.SaveRemoteJObj(RemoteStorageSvc.OpenLuckDrawPageCnt, count);
        }
    }

    public void DefaultLotteryToggle() {
        _LotteryToggle.isOn = true;
        OnLotteryDrawToggleValueChanged();
    }

    public void DefaultSuiJiTanSuoToggle() {
        _CoinAndCurrencyToggle.isOn = true;
        OnCoinAndCurrencyDrawToggleValueChanged();
    }

    public void DefaultFragmentDrawToggle() {
        // Skipped when the fragment config was out of validity at EnterPage and no cell was
        // created; the 0 passed on is ignored by the handler.
        if (_FragmentToggle != null) {
            _FragmentToggle.DefaultToggleOn();
            OnFragmentDrawToggleValueChanged(0);
        }
    }

    /// <summary>
    /// Fills the fixed cost texts from each draw's config once on entry, so the texts are set
    /// before the first SecondUpdate tick. The ten-draw price uses the discount price only while
    /// now lies within the discount start and end dates, both inclusive.
    /// </summary>
    private void Init() {
        //普通探索
        var tansuoInfo = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.JINBI_TANSUO_ID);
        _CoinOneTimeCostText.text = tansuoInfo.Need.Cnt.ToString();
        //宝石探索
        var tansuoInfo1 =
            Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_1_TANSUO_ID);
        _CurrencyOneTimesCostText.text = tansuoInfo1.Need.Cnt.ToString();
        //碎片1次
        var fragmentCfg1 = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_1_FRAGMENT_TANSUO_ID);
        _FragmentOneTimesCostText.text = fragmentCfg1.Need.Cnt.ToString();
        //碎片10次
        var fragmentCfg10 = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID);
        _FragmentTenTimesCostText.text = fragmentCfg10.Need.Cnt.ToString();

        //宝石探索10次
        var tansuoInfo10 =
            Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_TANSUO_ID);
        var discountStartDate = tansuoInfo10.DiscountDate_Start();
        var discountEndDate = tansuoInfo10.DiscountDate_End();
        var now = Singleton<TimeSvc>.Instance.Now();
        if (discountStartDate <= now && now <= discountEndDate) {
            _XianShiGo.SetActive(true);
            _CurrencyTenTimesCostText.text = tansuoInfo10.DiscountPrice().ToString();
        }
        else {
            _XianShiGo.SetActive(false);
            _CurrencyTenTimesCostText.text = tansuoInfo10.Need.Cnt.ToString();
        }
    }

    /// <summary>
    /// Runs every second. Part 1 shows either the free-draw count or a countdown to the next free
    /// draw; part 2 repeats Init's discount check and also writes the time left until the discount
    /// ends.
    /// </summary>
    private void SecondUpdate() {
        //1
        var freeTanSuoCnt = Singleton<ActivitySvc>.Instance.GetMianFeiTanSuoCnt();
        if (freeTanSuoCnt > 0) {
            _CoinOneTimeCostText.text = RichString.免费;
            _MianFeiEndTimeText.text = string.Empty;
            _FreeCoinOneTimeLeftCnt.text = string.Format(RichString.剩余X, freeTanSuoCnt);
        }
        else {
            _CoinOneTimeCostText.text =
                Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.JINBI_TANSUO_ID).Need.Cnt.ToString();

            // The stored value is parsed as DateTime ticks. The countdown shows whole total hours,
            // then minutes and seconds, so 1 day 2 h 5 min 3 s left shows 26, 5, 3.
            var date = new DateTime(long.Parse(Singleton<MiscSvc>.Instance.GetExtElem(Misc_ExtElemKey.Misc_ElemKey_MianFeiChouJiang)));
            var timeSpan = date - Singleton<TimeSvc>.Instance.Now();

            _MianFeiEndTimeText.text = string.Format(RichString.距离免费, (int) timeSpan.TotalHours,
                timeSpan.Minutes, timeSpan.Seconds);
            _FreeCoinOneTimeLeftCnt.text = string.Empty;
        }


        //2
        var tansuoInfo = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_TANSUO_ID);
        var discountStartDate = tansuoInfo.DiscountDate_Start();
        var discountEndDate = tansuoInfo.DiscountDate_End();
        if (discountStartDate <= Singleton<TimeSvc>.Instance.Now() &&
            Singleton<TimeSvc>.Instance.Now() <= discountEndDate) {
            _XianShiGo.SetActive(true);
            _CurrencyTenTimesCostText.text = tansuoInfo.DiscountPrice().ToString();

            // Same hours, minutes, seconds split as the free countdown, measured to the discount
            // end date.
            var timeSpan = discountEndDate - Singleton<TimeSvc>.Instance.Now();
            _XianShiEndTimeText.text =
                string.Format(
                    Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.LucyDraw10Discount),
                    (int) timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds);
        }
        else {
            _XianShiGo.SetActive(false);
            _CurrencyTenTimesCostText.text = tansuoInfo.Need.Cnt.ToString();
        }
    }

    /// <summary>
    /// Each of the four panel handlers activates its own panel and deactivates the other three, so
    /// exactly one panel is visible after any of them runs.
    /// </summary>
    public void OnCoinAndCurrencyDrawToggleValueChanged() {
        _CoinAndCurrencyDrawGo.SetActive(true);
        _FragmentDrawGo.SetActive(false);
        _LotteryDrawGo.SetActive(false);
        _OtherTanSuoGo.SetActive(false);
    }

    /// <summary>
    /// id is not read; the handler only switches panels.
    /// </summary>
    public void OnFragmentDrawToggleValueChanged(int id) {
        _FragmentDrawGo.SetActive(true);
        _CoinAndCurrencyDrawGo.SetActive(false);
        _LotteryDrawGo.SetActive(false);
        _OtherTanSuoGo.SetActive(false);
    }

    public void OnLotteryDrawToggleValueChanged() {
        _CoinAndCurrencyDrawGo.SetActive(false);
        _FragmentDrawGo.SetActive(false);
        _LotteryDrawGo.SetActive(true);
        _OtherTanSuoGo.SetActive(false);
    }

    /// <summary>
    /// Requests the coin draw, reports the player action, then updates the guide finger; the report
    /// and the finger do not wait for the server reply.
    /// </summary>
    public void OnCoinOneTimeBtnClicked() {
        ReqRespTanSuo(ActivitySvc.JINBI_TANSUO_ID);
        Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(
            new ReportPlayerAction(StatisticsSvc.探索引导_一回探索));
        InitGuideFinger();
    }

    public void OnCurrencyOneTimesBtnClicked() {
        ReqRespTanSuo(ActivitySvc.BAOSHI_1_TANSUO_ID);
    }

    public void OnCurrencyTenTimesBtnClicked() {
        ReqRespTanSuo(ActivitySvc.BAOSHI_10_TANSUO_ID);
    }

    public void OnLotteryTenTimesBtnClicked() {
        // With at least one ten-draw lottery item in stock the draw is requested; otherwise page
        // 52 is opened on the top page root with the matching store goods info.
        var item = Singleton<ItemSvc>.Instance.ItemPool.GetItem(CertainItemEid.Lottery10TanSuo);
        if (item != null && item.Cnt >= 1) {
            ReqRespTanSuo(ActivitySvc.Lottery_10_TANSUO_ID);
        }
        else {
            var info = Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(CertainGoodsId.Lottery10TanSuo);
            var topRoot = CmtSceneScript.Instance.TopPageRoot;
            CmtSceneScript.Instance.PageContainer.ShowPage(52,
                new BuyDrawGoodsPageScript.Param {
                    GoodsInfo = info
                }, topRoot, false);
        }
    }

    /// <summary>
    /// Shows the loading overlay until the reply arrives. On success it runs TanSuoSucceed, then
    /// the show-time page, passing this method as the callback handed on to the result page. On
    /// failure it shows the server error toast.
    /// </summary>
    public void ReqRespTanSuo(int tansuoId) {
        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<ActivitySvc>.Instance.ReqTanSuo(tansuoId, protoData => {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                TanSuoSucceed(tansuoId);
                // The show-time page gets the id returned by the server, while TanSuoSucceed uses
                // the id that was requested.
                DrawShowTime(protoData.TanSuoId, protoData.TCList, ReqRespTanSuo);
            }
            else {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }

    public void TanSuoSucceed(int tansuoId) {
        // The five fixed coin, currency and fragment draws have no buy limit to track, so only
        // other tansuo draws refresh their panel and toggles.
        if (tansuoId == ActivitySvc.JINBI_TANSUO_ID || tansuoId == ActivitySvc.BAOSHI_1_TANSUO_ID ||
            tansuoId == ActivitySvc.BAOSHI_10_TANSUO_ID || tansuoId == ActivitySvc.BAOSHI_1_FRAGMENT_TANSUO_ID ||
            tansuoId == ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID) {
            return;
        }

        RefreshOtherTanSuoGo();
        RefreshOtherTanSuoToogles();
    }

    private void DrawShowTime(int tansuoId, List<TC> tcList, Action<int> cb) {
        // The show-time page is created under the top page root. Its completion callback then
        // creates the result page with the same reward list and callback.
        var drawShowTimePage = TransformExtension.AddChildFromPrefab<LuckDrawShowTimePage>(
            CmtSceneScript.Instance.TopPageRoot,
            _LuckDrawShowTimePage.gameObject);
        drawShowTimePage.SetData(tcList, () => { DrawResult(tansuoId, tcList, cb); });
    }

    private void DrawResult(int tansuoId, List<TC> tcList, Action<int> cb) {
        var drawResultPage =
            TransformExtension.AddChildFromPrefab<LuckDrawResultPage>(
                CmtSceneScript.Instance.TopPageRoot, _LuckDrawResultPage.gameObject);
        drawResultPage.SetData(tansuoId, tcList, cb);
    }

    /// <summary>
    /// Opens page 63 with no argument.
    /// </summary>
    public void OnManualBtnClicked() {
        ShowPage(63, null, true);
    }

    public void OnFragmentOneTimesBtnClicked() {
        var tansuoCfg = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_1_FRAGMENT_TANSUO_ID);
        // Validity is checked again at click time because the page can stay open after the
        // fragment draw's window has closed.
        if (!tansuoCfg.IsInValidityClient(Singleton<TimeSvc>.Instance.Now()))
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.TanSuoActiveNotValidity);
            return;
        }

        ReqRespTanSuo(ActivitySvc.BAOSHI_1_FRAGMENT_TANSUO_ID);
    }

    public void OnFragmentTenTimesBtnClicked() {
        var tansuoCfg = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID);
        if (!tansuoCfg.IsInValidityClient(Singleton<TimeSvc>.Instance.Now()))
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.TanSuoActiveNotValidity);
            return;
        }

        ReqRespTanSuo(ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID);
    }


    /// <summary>
    /// Creates one cell for each box item flagged as a lottery with a count above zero. _NullText
    /// is shown only when no cell was created.
    /// </summary>
    public void InitLottery() {
        var noLottery = true;
        foreach (var kv in Singleton<ItemSvc>.Instance.ItemPool.GetItemMap(ItemType.Box)) {
            var itemEntity = kv.Value;
            if ((itemEntity.GetItemInfo() as BoxItemInfo).IsLottery && itemEntity.Cnt > 0) {
                var go = Instantiate(_LuckyDrawUseLotteryItem);
                go.transform.SetParent(_LotteryContent, false);

                go.SetData(itemEntity, OnUseLottery);
                _LotteryDict.Add(itemEntity.Eid, go);
                noLottery = false;
            }
        }

        _NullText.SetActive(noLottery);
    }

    public void OnUseLottery(long boxEid, int selectIndex) {
        ReqOpenBox(boxEid, selectIndex);
    }

    private void ReqOpenBox(long boxEid, int selectIndex) {
        AppEnv.Instance.TopGUI.ShowLoading();
        // The reply callback first updates the lottery cell: it refreshes the cell while the item
        // still has a count, or destroys it once the item is gone or at zero. It then starts the
        // show-time page and hides the loading overlay.
        Singleton<BoxSvc>.Instance.ReqTanSuo(boxEid, selectIndex, tcList => {
            //更新UI
            var item = Singleton<ItemSvc>.Instance.ItemPool.GetItem(boxEid);
            if (item != null && item.Cnt != 0) {
                _LotteryDict[boxEid].Refresh();
            }
            else {
                Destroy(_LotteryDict[boxEid].gameObject);
            }

            // The box Eid is cast to int to fill the tansuo id parameter, and a null callback is
            // passed on to the result page.
            DrawShowTime((int) boxEid, tcList, null);
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    #endregion

    #region 其他探索

    /// <summary>
    /// Adds a toggle for each listed tansuo shown with ShowType 1 that is below its buy limit and
    /// valid now. The entry for the five-step id also needs its extra validity check. The last
    /// toggle added becomes the default selection.
    /// </summary>
    private void InitOtherTanSuoToogles() {
        var tansuoDatas = Singleton<ActivitySvc>.Instance.TanSuoList;
        foreach (var tanSuoData in tansuoDatas) {
            var tanSuoCfg = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(tanSuoData.Id);
            if (tanSuoCfg.ShowType == 1 && tanSuoData.BuyCnt < tanSuoCfg.LimitBuyCnt &&
                tanSuoCfg.IsInValidityClient(Singleton<TimeSvc>.Instance.Now())) {
                if (tanSuoCfg.Id == ActivitySvc.GUOJIA_5STEP_TANSUO_ID &&
                    !Singleton<ActivitySvc>.Instance.IsValid_GUOJIA_5STEP()) continue;

                var go = Instantiate(_ToggleCell);
                go.transform.SetParent(_ToggleContent, false);
                go.SetData(tanSuoData.Id, _ToggleGroup, OnOtherTanSuoToggleValueChanged);

                mToogleList.Add(tanSuoData.Id, go);
                mOtherTanSuoToggle = go.GetComponent<Toggle>();
                mId = tanSuoData.Id;
            }
        }
    }

    public void DefaultOtherTanSuoToggle() {
        if (mOtherTanSuoToggle != null) {
            mOtherTanSuoToggle.isOn = true;
            OnOtherTanSuoToggleValueChanged(mId);
        }
    }

    /// <summary>
    /// Removes at most one toggle per call: the first entry whose buy count has reached its limit.
    /// Entries with no data or a limit of -1 are skipped. The page then switches back to the
    /// coin-and-currency panel.
    /// </summary>
    private void RefreshOtherTanSuoToogles() {
        foreach (var kv in mToogleList) {
            var tanSuoData = Singleton<ActivitySvc>.Instance.GetTanSuoData(kv.Key);
            if (tanSuoData == null) continue;

            var tanSuoCfg = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(tanSuoData.Id);
            if (tanSuoCfg.LimitBuyCnt == -1) continue;

            if (tanSuoData.BuyCnt >= tanSuoCfg.LimitBuyCnt) {
                Destroy(kv.Value.gameObject);
                mToogleList.Remove(kv.Key);


                _CoinAndCurrencyToggle.isOn = true;
                OnCoinAndCurrencyDrawToggleValueChanged();
                // The loop ends right after Remove, so the enumeration never continues over the
                // changed dictionary.
                break;
            }
        }
    }

    public void OnOtherTanSuoToggleValueChanged(int id) {
        mId = id;
        _OtherTanSuoGo.SetActive(true);
        _CoinAndCurrencyDrawGo.SetActive(false);
        _FragmentDrawGo.SetActive(false);
        _LotteryDrawGo.SetActive(false);

        RefreshOtherTanSuoGo();
    }

    /// <summary>
    /// For an N-poll tansuo the progress reads curStep + 1 over LimitBuyCnt, so step 0 with a limit
    /// of 5 shows "1/5". The cost comes from that step's own config row, and a cost of 0 shows the
    /// free text. Other tansuo entries clear the progress and show their own cost.
    /// </summary>
    private void RefreshOtherTanSuoGo() {
        if (mId == 0) {
            return;
        }

        var tanSuoCfg = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(mId);
        if (tanSuoCfg.IsNPoll()) {
            var tanSuoData = Singleton<ActivitySvc>.Instance.GetTanSuoData(mId);
            var curStep = tanSuoCfg.CurPollStep(tanSuoData.BuyCnt);
            _OtherTanSuoProgressText.text = string.Format("{0}/{1}", curStep + 1, tanSuoCfg.LimitBuyCnt);
            var curTansuocfg = Singleton<TanSuoCfgCollection>.Instance.GetCfgRow(tanSuoCfg.StepIdList[curStep]);
            var costContent = curTansuocfg.Need.Cnt == 0 ? RichString.免费 : curTansuocfg.Need.Cnt.ToString();
            _OtherTanSuoCostText.text = costContent;
        }
        else {
            _OtherTanSuoProgressText.text = string.Empty;
            var costContent = tanSuoCfg.Need.Cnt == 0 ? RichString.免费 : tanSuoCfg.Need.Cnt.ToString();
            _OtherTanSuoCostText.text = costContent;
        }

        var imagePath = string.Format(OTHER_TANSUO_IMAGE_PATH, tanSuoCfg.ShowImage);
        _OtherTanSuoImage.sprite = Resources.Load<Sprite>(imagePath);
    }

    public void OnOtherTanSuoBtnClicked() {
        if (mId != 0) ReqRespTanSuo(mId);
    }

    #endregion
}
