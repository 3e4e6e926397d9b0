/*
 * PvE result screen built on FightPveResultPageBase. After the base fills in the result, it shows
 * the restart button only on a loss and hides the condition panels for practice and tower
 * sessions. When there is a carbon entity, it fills the condition texts, sets the small stars and
 * animates the big stars in a coroutine that SpeedUp can cut short.
 */
using System.Collections;
using System.Collections.Generic;
using Acme;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.FightModel;
using UnityEngine;
using UnityEngine.UI;

class FightPveResultPage : FightPveResultPageBase
{
    [SerializeField] Button _RestartBtn;

    [SerializeField] GameObject _CarbonConditionGo;
    public CarbonStarCell[] CarbonStarCellList;
    public Text[] CarbonConditionDesList;
    [SerializeField] GameObject _TitleCarbonConditionGo;

    public FightPveStarCell[] PveStarCellList;

    #region Star
    int mCarbonStarCnt;
    Coroutine mStarCoroutine;
    #endregion

    public override void Awake()
    {
        base.Awake();
        // Stars start unlit, so nothing shows before the animation runs.
        foreach (var iter in PveStarCellList)
        {
            iter.Reset();
        }
    }

    protected override void RefreshFightRst()
    {

        base.RefreshFightRst();

        _RestartBtn.gameObject.SetActive(!mIsWin);

        if (mCarbonInfo.CarbonSession == CarbonSvc.PRACTICE_SESSION_ID || mCarbonInfo.CarbonSession == CarbonSvc.TOWER_SESSION_ID)
        {
            _CarbonConditionGo.SetActive(false);
            _TitleCarbonConditionGo.SetActive(false);
        }
        if (mCarbonEntity != null)
        {
            RefreshConditions(mCarbonEntity.Info);
            RefreshLittleStar(mCarbonEntity.CarbonStar);
            mCarbonStarCnt = mCarbonEntity.CarbonStar;
            mStarCoroutine = StartCoroutine(PlayStarAnim(mCarbonStarCnt, 1f));
        }

    }

    void RefreshConditions(CarbonInfo carbonInfo)
    {
        var i = 0;
        // CarbonConditionDesList needs at least as many entries as StaCondis, or indexing throws.
        foreach (var iter in carbonInfo.StaCondis)
        {
            CarbonConditionDesList[i].text = iter.Desc;
            ++i;
        }
    }

    void RefreshLittleStar(int carbonStar)
    {
        for (int i = 0; i < CarbonStarCellList.Length; ++i)
        {
            // CarbonStar is a bitmask where bit i lights star i: 5 (binary 101) lights stars 0 and
            // 2.
            CarbonStarCellList[i].SetData((carbonStar >> i & 1) == 1);
        }
    }

    IEnumerator PlayStarAnim(int carbonStar, float waitTime)
    {
        foreach (var iter in PveStarCellList)
        {
            iter.Reset();
        }

        for (int i = 0; i < PveStarCellList.Length; ++i)
        {
            var star = PveStarCellList[i];
            var light = (carbonStar >> i & 1) == 1;
            star.Reset();
            // Only lit stars wait and play a sound, so unlit ones add no delay; with waitTime 1
            // and stars 0 and 2 lit, the sequence takes two seconds.
            if (light)
            {
                star.ShowWithAnim();
                yield return new WaitForSeconds(waitTime);
                AudioManager.Instance.PlaySound("Star", star.transform);
            }
        }
    }

    protected override void SpeedUp()
    {
        // The coroutine is null when no carbon entity was shown. Otherwise each cell is sped up
        // and the animation restarts with zero wait, so the remaining stars appear at once.
        if (mStarCoroutine != null)
        {
            StopCoroutine(mStarCoroutine);
            foreach(var iter in PveStarCellList)
            {
                iter.AnimSpeedUp();
            }
            mStarCoroutine = StartCoroutine(PlayStarAnim(mCarbonStarCnt, 0f));
        }
        base.SpeedUp();
    }

    public virtual void OnRestartBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        // Challenges the same carbon with the same character and, on success, sends a hand-up
        // request.
        Singleton<CarbonSvc>.Instance.ReqChallenge(mCarbonInfo.CarbonId, mPlayerModel.ChaId, delegate (Acme.Protoes.SC_Carbon_Challenge protoData2)
        {
            if (ErrInfo.CheckIsSucc(protoData2.ErrCode))
            {
                Singleton<LobbySvc>.Instance.ReqHandup();
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData2.ErrCode);
            }
        });
    }
}
