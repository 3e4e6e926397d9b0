/*
 * Runs the carbon selection page: it keeps the chosen difficulty, shows the matching easy or hard
 * panel, and slides the two panels with iTween when the difficulty toggle changes. The difficulty
 * per session and the carbon per session and difficulty are saved through RemoteStorageSvc, and
 * the same keys are read back on entry and by the grid to restore the last choice. Selecting a
 * carbon stores its id in the shared CreateOrJoinDeskOption, moves the city map, and, once the
 * move calls back, opens the details page that fits the carbon's session. A touch mask blocks
 * input between the city owner change begin and end events.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

class CarbonSelectPageScript : CmtPageBaseScript {
    [SerializeField]
    private Toggle _DifficultySwitchBtn;
    [SerializeField]
    private GameObject _CarbonEasy;
    [SerializeField]
    private GameObject _CarbonHard;
    [SerializeField]
    private CityMapPage _CityMapPage;
    [SerializeField]
    private GameObject _TouchMask;
    [SerializeField]
    private RewardsProgressViewScript _RewardsPro;

    /// <summary>
    /// Panel positions captured once from the easy and hard panels; Move slides panels to these x
    /// values.
    /// </summary>
    private Vector2 ShowPos;
    private Vector2 HidePos;
    private bool _PosInited;

    /// <summary>
    /// Kept across entries: when no difficulty is stored for the session, the value from the last
    /// visit, Easy at first, is used.
    /// </summary>
    private ECarbonDifficulty _CurDifficulty = ECarbonDifficulty.Easy;
    public override int GetPageId()
    {
        return (int)EPageId.CarbonSelectPage;
    }

    public void OnCarbonSelected(int carbonId)
    {
        var createOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        createOption.SelectCarbonId = carbonId;

        CarbonInfo carbonCfg = CarbonCfgCollection.Instance.GetCfgRow(carbonId);
        string lastCarbonId = RemoteStorageSvc.Instance.GetKey_LastSessionDifficultyCarbonId(
            carbonCfg.CarbonSession,
            carbonCfg.Difficulty);
        RemoteStorageSvc.Instance.ReqSvaeElem(lastCarbonId, carbonId.ToString());

        CommunityNotificationCenter.Instance.Dispatch(ECmtEventId.CityMapMove,
            new CityMapMoveData()
            {
                CityId = carbonCfg.CityId,
                Cb = ( ) => 
                {
                    // The page is picked inside the callback, so it opens only when the city map
                    // move calls back. The practice and MOWANG sessions get their own pages; every
                    // other session uses the story details page.
                    if (carbonCfg.CarbonSession == CarbonSvc.PRACTICE_SESSION_ID)
                    {
                        ShowPage((int)EPageId.CarbonDetailsPage_Practice);
                    }
                    else if (carbonCfg.CarbonSession == CarbonSvc.MOWANG_SESSION_ID)
                    {
                        ShowPage(90);
                    }
                    else
                    {
                        ShowPage((int)EPageId.CarbonDetailsPage_Story);
                    }
                }
            });
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        CmtSceneScript.Instance.HeadBarIsActive = true;
        // ExitPage removes both handlers, so any listener added here needs a matching removal
        // there.
        CommunityNotificationCenter.Instance.AddListener(ECmtEventId.CityOwnerChangeBegin, OnCityOwnerChangeBegin);
        CommunityNotificationCenter.Instance.AddListener(ECmtEventId.CityOwnerChangeEnd, OnCityOwnerChangeEnd);
        // Show and hide positions are read from the two panels at the first entry, so the panels must
        // sit at those spots when the page first enters.
        if (!_PosInited)
        {
            ShowPos = (Vector2)_CarbonEasy.transform.localPosition;
            HidePos = (Vector2)_CarbonHard.transform.localPosition;
            _PosInited = true;
        }

        var CarbonOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        // The toggle is hidden when the session has no hard carbon, leaving the page on whichever
        // panel the stored difficulty picks.
        bool bHaveHard = CarbonSvc.Instance.CarbonPool.IsHaveHardDifficultyCarbon(CarbonOption.SelectCarbonSessionId);
        _DifficultySwitchBtn.gameObject.SetActive(bHaveHard);

        string lastDifficultyKey = RemoteStorageSvc.Instance.GetKey_LastSessionDifficult(CarbonOption.SelectCarbonSessionId);
        string residString = RemoteStorageSvc.Instance.GetRemoteData(lastDifficultyKey, string.Empty);
        if (!string.IsNullOrEmpty(residString))
        {
            // The stored string is the integer value of ECarbonDifficulty that
            // OnDifficultySwitchBtn writes under the same key.
            _CurDifficulty = (ECarbonDifficulty)int.Parse(residString);
        }

        if (_CurDifficulty == ECarbonDifficulty.Easy)
        {
            ShowCarbonEasy();
        }
        else if(_CurDifficulty == ECarbonDifficulty.Hard)
        {
            ShowCarbonHard();
        }

        // The rewards progress view shows only in solo story mode and for sessions other than
        // MOWANG and practice.
        _RewardsPro.gameObject.SetActive(
            CarbonOption.LobbyPattern == Lobby_LobbyPattern.SoloStory &&
            CarbonOption.SelectCarbonSessionId != CarbonSvc.MOWANG_SESSION_ID  &&
            CarbonOption.SelectCarbonSessionId != CarbonSvc.PRACTICE_SESSION_ID
            );
    }

    protected override void ExitPage()
    {
        CommunityNotificationCenter.Instance.RemoveListener(ECmtEventId.CityOwnerChangeBegin, OnCityOwnerChangeBegin);
        CommunityNotificationCenter.Instance.RemoveListener(ECmtEventId.CityOwnerChangeEnd, OnCityOwnerChangeEnd);

        base.ExitPage();
    }

    public void OnDifficultySwitchBtn()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        var CarbonOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        // isOn true selects Easy, the same mapping ShowCarbonEasy and ShowCarbonHard write back to
        // the toggle.
        if (_DifficultySwitchBtn.isOn)
        {
            _CurDifficulty = ECarbonDifficulty.Easy;
            ShowCarbonEasy();
            Move();
        }
        else
        {
            bool bHaveHard = CarbonSvc.Instance.CarbonPool.IsHaveHardDifficultyCarbon(CarbonOption.SelectCarbonSessionId);
            // Choosing hard when the session has no hard carbon shows a toast and returns before
            // anything is saved.
            if (!bHaveHard)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(Acme.Client.Rich.Def.ClientError.CarbonHardNotOpen);
                return;
            }
            _CurDifficulty = ECarbonDifficulty.Hard;
            ShowCarbonHard();
            Move();
        }

        string lastDifficultyKey = RemoteStorageSvc.Instance.GetKey_LastSessionDifficult(CarbonOption.SelectCarbonSessionId);
        // Saved under the key EnterPage reads, so the next entry reopens on this difficulty.
        RemoteStorageSvc.Instance.ReqSvaeElem(lastDifficultyKey, ((int)_CurDifficulty).ToString());
    }

    public void ShowCarbonEasy()
    {
        // The other panel is left as it was; Move is what slides it aside.
        _CarbonEasy.SetActive(true);

        // SetData receives the current difficulty, so _CurDifficulty must be set before either
        // Show method runs.
        _CityMapPage.SetData(_CurDifficulty);
        _DifficultySwitchBtn.isOn = true;
    }

    public void ShowCarbonHard()
    {
        _CarbonHard.SetActive(true);

        _CityMapPage.SetData(_CurDifficulty);
        _DifficultySwitchBtn.isOn = false;
    }

    private void Move()
    {
        GameObject CurActive = null;
        GameObject CurInAvtive = null;
        if (_CurDifficulty == ECarbonDifficulty.Easy)
        {
            CurActive = _CarbonEasy;
            CurInAvtive = _CarbonHard;
        }
        else if (_CurDifficulty == ECarbonDifficulty.Hard)
        {
            CurActive = _CarbonHard;
            CurInAvtive = _CarbonEasy;
        }

        // The outgoing panel slides to HidePos.x over 0.1 s; the incoming one waits 0.1 s and then
        // slides to ShowPos.x, so the swap happens one after the other. Both tweens use local
        // positions and change only x.
        Hashtable param1 = new Hashtable();
        param1.Add("x", HidePos.x);
        param1.Add("time", 0.1);
        param1.Add("islocal", true);
        param1.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(CurInAvtive, param1);

        Hashtable param = new Hashtable();
        param.Add("x", ShowPos.x);
        param.Add("delay", 0.1);
        param.Add("time", 0.1);
        param.Add("islocal", true);
        param.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(CurActive, param);
    }

    private void OnCityOwnerChangeBegin(EventBaseData data) {
        // Blocks touches while the city owner change runs; the end event hides the mask again.
        _TouchMask.SetActive(true);
    }

    private void OnCityOwnerChangeEnd(EventBaseData data) {
        _TouchMask.SetActive(false);
    }
}
