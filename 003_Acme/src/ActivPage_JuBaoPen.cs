/*
 * Shows a page listing the pending JuBaoPen awards, with a progress bar and a countdown toward the
 * next target, and a button that collects the awards. Entering the page subscribes to the
 * service's data-changed event and then requests data. Each event rebuilds the view through
 * Refresh, and leaving the page unsubscribes. The pick-up button plays a sound chosen by whether
 * the last refresh showed awards, then requests collection under a loading overlay.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Protoes;
using System;
using UnityEngine;
using UnityEngine.UI;

class ActivPage_JuBaoPen : CmtPageBaseScript
{
    [SerializeField]
    private FloatItemContent _ItemRoot;

    [SerializeField]
    private RectTransform _Content;

    [SerializeField]
    private ProgressViewScript _Pro;

    [SerializeField]
    private CountDownScript _CountDown;
    
    [SerializeField]
    private AudioClip _RewardsSound;
    [SerializeField]
    private AudioClip _NormalSound;

    /// <summary>
    /// Set by Refresh to true when the last data had at least one award; it stays false until the
    /// first refresh, so an early click plays the normal sound.
    /// </summary>
    private bool mCanRewards = false;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // The handler is subscribed before the request so the reply's data-changed event reaches
        // Refresh; ExitPage removes the same handler.
        JuBaoPenSvc.Instance.Event_JuBaoPenDataChanged += Instance_Event_JuBaoPenDataChanged;
        JuBaoPenSvc.Instance.ReqGetData(null);
    }

    protected override void ExitPage()
    {
        JuBaoPenSvc.Instance.Event_JuBaoPenDataChanged -= Instance_Event_JuBaoPenDataChanged;
        base.ExitPage();
    }

    private void Refresh(SC_JuBaoPen_GetData curData)
    {
        // Old award items are cleared first so that repeated events don't stack duplicates.
        _Content.DestroyChildren();
        var list = curData.GetAwards();
        foreach (var v in list)
        {
            _Content.AddChildFromPrefab<FloatItemContent>(_ItemRoot.gameObject).SetData(v.Tid, v.Cnt);
        }
        mCanRewards = list.Count > 0;
        JuBaoPenInfo run = null;
        // run is passed by ref and may stay null; its minutes become the progress offset, which is
        // 0 when it is null.
        var cur = curData.GetCurTargetInfo(ref run);

        if (cur != null)
        {
            var total = TimeSpan.FromMinutes(cur.Minutes).TotalSeconds;
            var offset = run == null ? 0 : TimeSpan.FromMinutes(run.Minutes).TotalSeconds;

            // The countdown ends two seconds after the next refresh time, and each tick gives the
            // bar the elapsed seconds as total minus remaining: cur.Minutes 30 gives a total of
            // 1800, so with 600 s left the bar gets 1200 of 1800.
            _CountDown.Init(new CountDownScript.Param()
            {
                TargetTime = curData.GetNextRefreshTime().AddSeconds(2),
                toStringFunc = ts => string.Format(RichString.下次领取X, Singleton<HelpSvc>.Instance.GetFormatTimeSpan(ts)),

                OnTimeUpStr = RichString.今日已达上限,
                InvokePers = e=> _Pro.SetData((float)(total - e.TotalSeconds), (float)total, (float)offset)
            });
        }
        else
        {
            // With no current target the bar is shown full and the countdown shows the daily-limit
            // text.
            _Pro.SetData(1,1,0);
            _CountDown.Reset(RichString.今日已达上限);
        }
    }

    public void OnPickUpBtnClicked()
    {
        if (!mCanRewards)
            AudioManager.Instance.PlaySound(_NormalSound);
        else
            AudioManager.Instance.PlaySound(_RewardsSound);

        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        JuBaoPenSvc.Instance.ReqPickAward((SC_JuBaoPen_PickAward protoData) =>
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                CmtSceneScript.Instance.ShowReceiveItem(protoData.Awards);
            }
            // The overlay is hidden whether or not the pick succeeded; a failed pick shows no
            // awards.
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    private void Instance_Event_JuBaoPenDataChanged(Acme.Protoes.SC_JuBaoPen_GetData protoData)
    {
        Refresh(protoData);
    }

    public override int GetPageId()
    {
        return 96;
    }
}
