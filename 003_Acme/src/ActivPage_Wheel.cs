/*
 * Runs a wheel-of-fortune page. It builds dial items from the awards of config row 1001, shows
 * whether a spin is free or costs coin, and spins the dial to the award the server picks. A start
 * click requests a spin and finds the returned award in the config list; when the dial stops it
 * calls OnWheelComplete, which shows the received item. While the dial rolls, both starting a spin
 * and backing out are ignored. mInfo, mData and mAward are shared between these steps, so Refresh
 * has to run before RefreshCoast or a spin.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Protoes;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class ActivPage_Wheel : CmtPageBaseScript
{
    [SerializeField]
    private DialScript mDial;

    [SerializeField]
    private RollTextScript mRollText;

    [SerializeField]
    private Text mCost;

    [SerializeField]
    private Text _LeftCnt;
    [SerializeField]
    private CountDownScript mCountDown;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Refresh();
    }

    protected override void ExitPage()
    {
        ItemSvc.Instance.RaiseItemCntChangedEvent();
        base.ExitPage();
    }

    public override void OnBackPage()
    {
        // Backing out is ignored mid-spin, so OnWheelComplete can still show the award.
        if (mDial.IsRolling)
            return;
        base.OnBackPage();
    }

    private WheelOfFortuneInfo mInfo;
    private List<TidCnt> mData;


    void Refresh()
    {
        // Config row 1001 is fixed. mData keeps the award order used to build the dial items, and
        // OnStartBtnClicked relies on that order to map the server's award to an index.
        int curCfgId = 1001;
        mInfo = WheelOfFortuneCfgCollection.Instance.GetCfgRow(curCfgId);
        mData = mInfo.Awards;
        var arr = new List<RectTransform>();
        foreach (var v in mData)
        {
            // Items are created under this page's own transform and then handed to the dial in the
            // same order as mData.
            var item = HelpSvc.Instance.AddItem(transform);
            item.SetData(v.Tid, v.Cnt);
            arr.Add(item.transform as RectTransform);
        }

        mDial.SetData(arr);

        RefreshCoast();
    }


    void RefreshCoast()
    {
        var nowcostStatus = ActivitySvc.Instance.GetMianFeiZhuanPanCnt();
        // A count above zero means free spins remain: the cost shows the free text, the countdown
        // is cleared and the remaining count is shown.
        if (nowcostStatus > 0)
        {
            mCost.text = RichString.免费;
            mCountDown.Reset(string.Empty);
            _LeftCnt.text = string.Format(RichString.剩余X, nowcostStatus);
        }
        else
        {
            mCost.text = mInfo.CostCoin.ToString();
            // The stored value is parsed as DateTime ticks; the countdown text uses total hours,
            // so 26 h 5 m 3 s is shown as 26, 5, 3.
            var freeRefreshTime = Singleton<Acme.Client.Svc.MiscSvc>.Instance.GetExtElem(Acme.Protoes.Misc_ExtElemKey.Misc_ElemKey_MianFeiZhuanPan);
            mCountDown.Init(new CountDownScript.Param()
            {
                TargetTime = new DateTime(long.Parse(freeRefreshTime)),
                toStringFunc = timeSpan => string.Format(RichString.距离免费, (int)timeSpan.TotalHours, timeSpan.Minutes, timeSpan.Seconds)
            });
            _LeftCnt.text = string.Empty;
        }
    }

    public void OnStartBtnClicked()
    {
        if (mDial.IsRolling)
            return;

        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        ActivitySvc.Instance.ReqWheelOfFortune((protoData) =>
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                mAward = protoData.Award;
                // The award is matched on both Tid and Cnt; FindIndex yields -1 when no entry
                // matches, and that value is passed to RoundToIdx.
                var idx = mData.FindIndex(x => x.Tid == mAward.Tid && x.Cnt == mAward.Cnt);
                mDial.RoundToIdx(idx, OnWheelComplete);
            }

            // The cost display is refreshed after success and failure alike, so the free count and
            // countdown follow the server.
            RefreshCoast();
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    /// <summary>
    /// Holds the latest award between the server reply and the dial finishing.
    /// </summary>
    private TC mAward;

    private void OnWheelComplete()
    {
        CmtSceneScript.Instance.ShowReceiveItem(new List<TC> { mAward });
    }

    public override int GetPageId()
    {
        return 58;
    }
}
