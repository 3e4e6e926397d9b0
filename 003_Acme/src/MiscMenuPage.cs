/*
 * Runs the in-fight misc menu: the exit button, auto-host, a speed-up toggle for solo story
 * fights, and the watcher indicators. Start builds the list of speeds before calling Enter,
 * because Enter reaches RefreshSpeed, which indexes that list. The chosen speed index is kept in
 * PlayerPrefs under "StorySpeed" so it lasts between fights. Register subscribes to seat enter and
 * exit events to refresh the watcher count, and to time scale changes to relabel the speed button;
 * UnRegister removes the same handlers.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.FightModel;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class MiscMenuPage : PageBase
{
    [SerializeField]
    Button ExitFightBtn;
    [SerializeField]
    Button FightHostBtn;
    [SerializeField]
    Button _SpeedUpBtn;                            // 战斗加速按钮
    [SerializeField]
    GameObject _Watch;                              // 围观提示
    [SerializeField]
    Text _WatchCntText;
    [SerializeField]
    GameObject _BeWatch;
    [SerializeField]
    Text _BeWatchCntText;

    /// <summary>
    /// Index into mSpeedList. It can grow past the end on each click and is wrapped in
    /// RefreshSpeed.
    /// </summary>
    private int mSpeedIdx = 0;
    private List<float> mSpeedList;


    void Start()
    {
        // The 2x speed is added only for the TW channel or for players with a first payment, so
        // the list has two or three entries.
        mSpeedList = new List<float> { 1, 1.5f };
        if (SysSvc.Instance.ChannelIsTW() || ActivitySvc.Instance.IsFirstPayed)
        {
            mSpeedList.Add(2);
        }

        Enter(null);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        _Watch.SetActive(false);
        _BeWatch.SetActive(false);

        // In guide matches the exit button shows only once the carbon status is Passed, and
        // auto-play is never offered.
        if (FightSvc.Instance.IsGuideCarbon())
        {
            if (CarbonSvc.Instance.CarbonPool.GetCarbon(FightSvc.Instance.GetCurCarbonId()).Status != Carbon_CarbonStatus.CarbonStatus_Passed)
                ExitFightBtn.gameObject.SetActive(false);
            FightHostBtn.gameObject.SetActive(false);
        }

        // Watchers cannot request auto-host.
        if (DeskModel.IsWatcher(FightSvc.Instance.GetSelfSeatId()))
        {
            FightHostBtn.gameObject.SetActive(false);
        }

        RefreshSpeedUpBtn();
        UpdateWatch();
    }

    public void OnExitFight()
    {
        FightPageMgr.Instance.SetExitFightPageActive(true);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    public void OnFightHost()
    {
        FightSvc.Instance.ReqGameHost(true);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    /// <summary>
    /// VIP战斗加速功能 按钮事件
    /// </summary>
    public void OnSpeedUpBtnClicked()
    {
        // Steps to the next speed. With three speeds, clicking at index 2 gives 3, which
        // RefreshSpeed wraps to 0 (1x).
        mSpeedIdx++;
        RefreshSpeed();
    }

    /// <summary>
    /// 是否可以加速战斗
    /// </summary>
    private void RefreshSpeedUpBtn()
    {
        // The button starts hidden and is shown only outside guide matches, in the SoloStory lobby
        // pattern, and for a seated player.
        _SpeedUpBtn.gameObject.SetActive(false);

        if (FightSvc.Instance.IsGuideCarbon())
            return;

        if (LobbySvc.Instance.Pattern != Acme.Protoes.Lobby_LobbyPattern.SoloStory)
            return;

        if (DeskModel.IsWatcher(FightSvc.Instance.GetSelfSeatId()))
            return;

        _SpeedUpBtn.gameObject.SetActive(true);

        // Restores the saved index. RefreshSpeed wraps it, so a saved 2 with only two speeds
        // becomes 0.
        mSpeedIdx = PlayerPrefs.GetInt("StorySpeed");
        RefreshSpeed();
    }

    private void RefreshSpeed()
    {
        // The modulo keeps the index inside the list, and the wrapped value is what gets saved.
        mSpeedIdx = mSpeedIdx % mSpeedList.Count;
        PlayerPrefs.SetInt("StorySpeed", mSpeedIdx);
        float speed = mSpeedList[mSpeedIdx];
        // Setting the time scale also raises OnTimeScaleChanged while the page is registered, and
        // the button text is refreshed directly as well.
        AppEnv.Instance.TimeScale = speed;

        RefreshTimeScaleBtnText();
    }


    private void UpdateWatch()
    {
        // A watcher sees the watch marker with the count. A seated player sees the be-watched
        // marker only when the count is above 0. Otherwise both markers are hidden.
        int PlayerCnt = LobbySvc.Instance.CurDeskModel.GetWatcherNum();
        if (DeskModel.IsWatcher(FightSvc.Instance.GetSelfSeatId()))
        {
            _Watch.SetActive(true);
            _BeWatch.SetActive(false);
            _WatchCntText.text = PlayerCnt.ToString();
        }
        else if (PlayerCnt > 0)
        {
            _Watch.SetActive(false);
            _BeWatch.SetActive(true);
            _BeWatchCntText.text = PlayerCnt.ToString();
        }
        else
        {
            _Watch.SetActive(false);
            _BeWatch.SetActive(false);
        }
    }

    private void OnSeaterExitRoom(EventBaseData data)
    {
        UpdateWatch();
    }

    private void OnSeaterEnterRoom(EventBaseData data)
    {
        UpdateWatch();
    }

    public void OnShowWatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        FightPageMgr.Instance.Show<WatcherListPage>(null, FightPageMgr.EPageContent.Top);
    }

    public override void Register()
    {
        CommunityNotificationCenter.Instance.AddListener(ECmtEventId.OtherSeaterEnterRoom, OnSeaterEnterRoom);
        CommunityNotificationCenter.Instance.AddListener(ECmtEventId.SeaterExitRoom, OnSeaterExitRoom);
        AppEnv.Instance.OnTimeScaleChanged += RefreshTimeScaleBtnText;
    }

    public override void UnRegister()
    {
        CommunityNotificationCenter.Instance.RemoveListener(ECmtEventId.OtherSeaterEnterRoom, OnSeaterEnterRoom);
        CommunityNotificationCenter.Instance.RemoveListener(ECmtEventId.SeaterExitRoom, OnSeaterExitRoom);
        AppEnv.Instance.OnTimeScaleChanged -= RefreshTimeScaleBtnText;
    }
    
    void RefreshTimeScaleBtnText()
    {
        float speed = AppEnv.Instance.TimeScale;
        string label = "X1";
        // Exact float comparisons against the listed speeds; any other time scale is labelled
        // "X1".
        if (speed == 1.5f)
        {
            label = "X1.5";
        }
        else if (speed == 2)
        {
            label = "X2";
        }
        _SpeedUpBtn.GetComponentInChildren<Text>().text = label;
    }
}
