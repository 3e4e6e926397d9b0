/*
 * Shows the player's level, the progress toward the next level, and live countdowns for the double
 * experience and double coin buffs, reading all values from service singletons. Refresh fills in
 * the level and the bar, then calls RefreshDouble, which restarts one per-second coroutine for
 * each buff with a nonzero expiry.
 */
using System;
using System.Collections;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

internal class ProgBarScript : MonoBehaviour
{
    public Text _TitleText;
    public ProgressViewScript _Pro;
    public Text _DoubleExpTimeLeft;
    public Text _DoubleCoinTimeLeft;

    public void Refresh()
    {
        var playerLv = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo();
        var exp = Singleton<ItemSvc>.Instance.ItemPool.ExpItem.Cnt;
        _TitleText.text = playerLv.Level.ToString();

        // The last entry of the level config map is taken as the level cap; at or above it the bar
        // is drawn full with a fixed label.
        var maxLv = Singleton<PlayerLvCfgCollection>.Instance.GetCfgMap().Values.Last().Level;
        if (playerLv.Level >= maxLv)
        {
            _Pro.SetData(1, 1, 0, (cur, total) => RichString.满级);
        }
        else
        {
            // Progress is measured within the current level: MinExp 100, MaxExp 300 and 250
            // experience show 150 of 200, a three-quarter bar.
            _Pro.SetData(exp - playerLv.MinExp, playerLv.MaxExp - playerLv.MinExp, 0);
        }

        RefreshDouble();
    }

    public void RefreshDouble()
    {
        // Stopping every coroutine first keeps repeated calls from running two countdowns on one
        // label.
        StopAllCoroutines();

        _DoubleExpTimeLeft.gameObject.SetActive(false);
        _DoubleCoinTimeLeft.gameObject.SetActive(false);

        var doubleExpBuff = (BuffItemEntity)Singleton<ItemSvc>.Instance.ItemPool.GetItem(CertainItemEid.DoubleExpBuff);
        // A zero ExpireTime starts no countdown, so that label stays hidden.
        if (doubleExpBuff.ExpireTime != 0)
        {
            StartCoroutine(RunPerS(_DoubleExpTimeLeft, doubleExpBuff.ExpireTime));
        }

        var doubleCoinBuff = (BuffItemEntity)Singleton<ItemSvc>.Instance.ItemPool.GetItem(CertainItemEid.DoubleCoinBuff);
        if (doubleCoinBuff.ExpireTime != 0)
        {
            StartCoroutine(RunPerS(_DoubleCoinTimeLeft, doubleCoinBuff.ExpireTime));
        }
    }

    private IEnumerator RunPerS(Text label, long timestamp)
    {
        label.gameObject.SetActive(true);

        // The timestamp is read as DateTime ticks. The label shows total hours without wrapping,
        // so 26 h 5 min 3 s reads 26:05:03.
        var timeOut = new DateTime(timestamp);
        var now = Singleton<TimeSvc>.Instance.Now();
        while (timeOut > now)
        {
            now = Singleton<TimeSvc>.Instance.Now();
            var timespan = timeOut - now;
            label.text = $"{(int) timespan.TotalHours}:{timespan.Minutes:d2}:{timespan.Seconds:d2}"; 
            yield return new WaitForSeconds(1);
        }

        label.gameObject.SetActive(false);
    }
}
