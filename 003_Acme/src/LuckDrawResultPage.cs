/*
 * Shows the outcome of a draw: the first ten entries of the list passed to SetData become
 * LuckDrawBox instances under _Content, and any further entries are held back and shown through
 * ShowReceiveItem once opening ends. SetData stores the draw id and redraw callback, builds the
 * boxes, sets up the redraw button, starts a once-per-second discount refresh and then starts the
 * StartOpen coroutine. StartOpen opens one unopened box per second and pauses when a box holds a
 * character of quality 4 or higher, passing TryStartOpening to ShowSSREff so that a new pass
 * carries on from the next unopened box. The skip button opens every remaining box at once. The
 * redraw and close buttons destroy the page, and redraw first hands the draw id back to the
 * caller.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class LuckDrawResultPage : MonoBehaviour, IDirectedDestroyAble
{
    [SerializeField]
    private Transform _Content;

    [SerializeField]
    private ItemScript _ItemPrefab;

    [SerializeField]
    private GameObject _CurrencyOneTimeName;

    [SerializeField]
    private GameObject _CurrencyTenTimeName;

    [SerializeField]
    private Text _CurrencyCostText;

    [SerializeField]
    private Text _CoinCostText;

    [SerializeField]
    private Text _FreeCoinOneTimeLeftCnt;

    [SerializeField]
    private GameObject _CurrencyReDo;

    [SerializeField]
    private GameObject _CoinReDo;

    [SerializeField]
    private LuckDrawBox _LuckDrawBox;

    [SerializeField]
    private GameObject _ButtonsGameObject;

    [SerializeField]
    private Button _SkipBtn;

    /// <summary>
    /// Filled by SetData in the order of the list. StartOpen and OnSkipBtnClicked both check
    /// IsOpened, so each box is opened only once even across restarts.
    /// </summary>
    private List<LuckDrawBox> _LuckDrawBoxList = new List<LuckDrawBox>();

    /// <summary>
    /// Draw id from SetData. It picks the redraw button layout, the discount display in
    /// SecondUpdate and the popup on close, and it is returned through mRoDoCb.
    /// </summary>
    private int mTanSuoId;

    private Action<int> mRoDoCb;

    [SerializeField]
    public GameObject _XianShiGo;

    [SerializeField]
    public Text _XianShiEndTimeText;

    /// <summary>
    /// Entries after index 9. For example, 12 entries give 10 boxes and 2 entries here, which
    /// ShowGift shows only after the boxes are opened or skipped.
    /// </summary>
    private List<TC> mGiftList = new List<TC>();

    /// <summary>
    /// Handle of the running StartOpen. TryStartOpening stops it before starting a new one, so two
    /// opening passes do not run side by side.
    /// </summary>
    private UnityEngine.Coroutine mMainCoroutine;

    [SerializeField]
    private GameObject _FingerGuide;

    public void SetData(int tanSuoId, List<TC> tcList, Action<int> cb)
    {
        InitGuideFinger();
        mTanSuoId = tanSuoId;
        mRoDoCb = cb;
        mGiftList.Clear();
        _Content.DestroyChildren();
        for (int i = 0; i < tcList.Count; i++)
        {
            TC tC = tcList[i];
            // Only the first ten entries get a box.
            if (i < 10)
            {
                ItemEntity itemEntity = new ItemEntity
                {
                    Eid = tC.Tid,
                    Cnt = tC.Cnt
                };
                LuckDrawBox luckDrawBox = UnityEngine.Object.Instantiate(_LuckDrawBox);
                luckDrawBox.transform.SetParent(_Content, false);
                luckDrawBox.SetData(itemEntity);
                _LuckDrawBoxList.Add(luckDrawBox);
            }
            else
            {
                mGiftList.Add(tC);
            }
        }
        RefreshReDoBtn();
        _SkipBtn.gameObject.SetActive(true);
        _ButtonsGameObject.SetActive(false);
        // SecondUpdate runs at once and then every second. For the ten-draw id it overwrites the
        // cost text that RefreshReDoBtn just set, whenever a discount is active.
        InvokeRepeating("SecondUpdate", 0f, 1f);
        TryStartOpening();
    }

    private void InitGuideFinger()
    {
        // The counter is stored as text and defaults to "0" when missing. The finger shows only on
        // the first open and only at player level 2 or below. The counter goes 0 to 1 to 2 and is
        // then no longer saved.
        int openCnt = int.Parse(RemoteStorageSvc.Instance.GetRemoteData(RemoteStorageSvc.OpenLuckDrawResultPageCnt, "0"));
        _FingerGuide.SetActive(PlayerSvc.Instance.Player.PlayerLv <= 2 && openCnt == 0);
        if (openCnt <= 1)
        {
            openCnt++;
            RemoteStorageSvc.Instance.SaveRemoteJObj(RemoteStorageSvc.OpenLuckDrawResultPageCnt, openCnt);
        }
    }

    private void TryStartOpening()
    {
        StopMainCoroutine();
        mMainCoroutine = StartCoroutine(StartOpen());
    }

    public void StopMainCoroutine()
    {
        if (mMainCoroutine != null)
        {
            StopCoroutine(mMainCoroutine);
        }
    }

    private IEnumerator StartOpen()
    {
        // Wait inserted before each unopened box.
        float delayDuration = 1f;
        int i = 0;
        while (i < _LuckDrawBoxList.Count)
        {
            LuckDrawBox box = _LuckDrawBoxList[i];
            // Boxes that are already open are passed without waiting, which lets a restarted pass
            // jump straight to the next unopened box.
            if (!box.IsOpened)
            {
                yield return new UnityEngine.WaitForSeconds(delayDuration);
                box.OpenBoxWithAnim();
                ChaItemInfo itemInfo = box.ItemEntity.GetItemInfo<ChaItemInfo>();
                // A character of quality 4 or higher stops this pass. TryStartOpening is given as
                // the callback, so opening resumes with a fresh StartOpen afterwards.
                if (itemInfo != null && (int)itemInfo.Quality >= 4)
                {
                    StopMainCoroutine();
                    HelpSvc.Instance.ShowSSREff(new List<int>
                    {
                        itemInfo.ChaId
                    }, TryStartOpening);
                }
            }
            i++;
        }
        _SkipBtn.gameObject.SetActive(false);
        _ButtonsGameObject.SetActive(true);
        ShowGift();
    }

    private void RefreshReDoBtn()
    {
        // The coin id shows the coin button with either a free label plus remaining free count, or
        // the config Need.Cnt. Each currency id shows the currency button with its own row's cost
        // and toggles the one-time or ten-time label. Any other id hides both buttons.
        if (mTanSuoId == ActivitySvc.JINBI_TANSUO_ID)
        {
            _CurrencyReDo.SetActive(false);
            _CoinReDo.SetActive(true);
            int mianFeiTanSuoCnt = ActivitySvc.Instance.GetMianFeiTanSuoCnt();
            if (mianFeiTanSuoCnt > 0)
            {
                _CoinCostText.text = RichString.免费;
                _FreeCoinOneTimeLeftCnt.text = string.Format(RichString.剩余X, mianFeiTanSuoCnt);
            }
            else
            {
                _CoinCostText.text = TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.JINBI_TANSUO_ID).Need.Cnt.ToString();
                _FreeCoinOneTimeLeftCnt.text = string.Empty;
            }
        }
        else if (mTanSuoId == ActivitySvc.BAOSHI_1_TANSUO_ID)
        {
            _CurrencyReDo.SetActive(true);
            _CoinReDo.SetActive(false);
            _CurrencyCostText.text = TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_1_TANSUO_ID).Need.Cnt.ToString();
            _CurrencyOneTimeName.SetActive(true);
            _CurrencyTenTimeName.SetActive(false);
        }
        else if (mTanSuoId == ActivitySvc.BAOSHI_10_TANSUO_ID)
        {
            _CurrencyReDo.SetActive(true);
            _CoinReDo.SetActive(false);
            _CurrencyCostText.text = TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_TANSUO_ID).Need.Cnt.ToString();
            _CurrencyOneTimeName.SetActive(false);
            _CurrencyTenTimeName.SetActive(true);
        }
        else if (mTanSuoId == ActivitySvc.BAOSHI_1_FRAGMENT_TANSUO_ID)
        {
            _CurrencyReDo.SetActive(true);
            _CoinReDo.SetActive(false);
            _CurrencyCostText.text = TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_1_FRAGMENT_TANSUO_ID).Need.Cnt.ToString();
            _CurrencyOneTimeName.SetActive(true);
            _CurrencyTenTimeName.SetActive(false);
        }
        else if (mTanSuoId == ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID)
        {
            _CurrencyReDo.SetActive(true);
            _CoinReDo.SetActive(false);
            _CurrencyCostText.text = TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID).Need.Cnt.ToString();
            _CurrencyOneTimeName.SetActive(false);
            _CurrencyTenTimeName.SetActive(true);
        }
        else
        {
            _CurrencyReDo.SetActive(false);
            _CoinReDo.SetActive(false);
        }
    }

    public void OnCloseBtnClicked()
    {
        // Destroy takes effect at the end of the frame, so the popup check below still runs. The
        // popup needs no first payment, the ten-draw id and an empty stored flag. Writing "1"
        // under that key keeps later closes from showing it again.
        UnityEngine.Object.Destroy(gameObject);
        if (!ActivitySvc.Instance.IsFirstPayed)
        {
            UnityEngine.RectTransform topPageRoot = CmtSceneScript.Instance.TopPageRoot;
            if (mTanSuoId == ActivitySvc.BAOSHI_10_TANSUO_ID && string.IsNullOrEmpty(RemoteStorageSvc.Instance.GetRemoteData(RemoteStorageSvc.PopBuyCurrency_TenTime, string.Empty)))
            {
                CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.FirstPayPage, null, topPageRoot, false);
                RemoteStorageSvc.Instance.ReqSvaeElem(RemoteStorageSvc.PopBuyCurrency_TenTime, "1");
            }
        }
    }

    public void OnReDrawBtnClicked()
    {
        if (mRoDoCb != null)
        {
            // The draw id is passed back so the caller can repeat the same draw.
            mRoDoCb(mTanSuoId);
        }
        UnityEngine.Object.Destroy(gameObject);
    }

    public void OnSkipBtnClicked()
    {
        StopMainCoroutine();
        // Rare ids from the boxes opened here are gathered into a single ShowSSREff call with no
        // callback, because there is no opening pass left to resume.
        List<int> rareChaIds = new List<int>();
        foreach (LuckDrawBox luckDrawBox in _LuckDrawBoxList)
        {
            if (!luckDrawBox.IsOpened)
            {
                luckDrawBox.OpenBoxImmediately();
                ChaItemInfo itemInfo = luckDrawBox.ItemEntity.GetItemInfo<ChaItemInfo>();
                if (itemInfo != null && (int)itemInfo.Quality >= 4)
                {
                    rareChaIds.Add(itemInfo.ChaId);
                }
            }
        }
        HelpSvc.Instance.ShowSSREff(rareChaIds, null);
        ShowGift();
        _SkipBtn.gameObject.SetActive(false);
        _ButtonsGameObject.SetActive(true);
    }

    private void ShowGift()
    {
        if (mGiftList.Count > 0)
        {
            CmtSceneScript.Instance.ShowReceiveItem(mGiftList);
        }
    }

    public void DirectedDestroy()
    {
        UnityEngine.Object.Destroy(gameObject);
    }

    private void SecondUpdate()
    {
        if (mTanSuoId == ActivitySvc.BAOSHI_10_TANSUO_ID)
        {
            TanSuoInfo cfgRow = TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_TANSUO_ID);
            DateTime dateTime = cfgRow.DiscountDate_Start();
            DateTime dateTime2 = cfgRow.DiscountDate_End();
            // The discount window includes both ends. Remaining time is shown as whole total
            // hours, then minutes and seconds; for example, 26h 5m 3s left gives 26, 5 and 3.
            // Outside the window the cost goes back to Need.Cnt.
            if (dateTime <= TimeSvc.Instance.Now() && TimeSvc.Instance.Now() <= dateTime2)
            {
                _XianShiGo.SetActive(true);
                _CurrencyCostText.text = cfgRow.DiscountPrice().ToString();
                TimeSpan timeSpan = dateTime2 - TimeSvc.Instance.Now();
                _XianShiEndTimeText.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.LucyDraw10Discount), (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds);
            }
            else
            {
                _XianShiGo.SetActive(false);
                _CurrencyCostText.text = cfgRow.Need.Cnt.ToString();
            }
        }
        else
        {
            _XianShiGo.SetActive(false);
        }
    }
}
