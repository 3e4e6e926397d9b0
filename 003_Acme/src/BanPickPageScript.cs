/*
 * Runs the timed ban-then-pick phase before a desk starts. Its timing comes from the desk start
 * time, which is split into three 40-second windows, and GetBanPickStatus maps the current server
 * time onto them. Each Refresh reads that status, shows either the ban panel or the pick panel,
 * fills the character grid and sets a countdown to the end of the current window. When a ban
 * window ends, or when four bans are reached, a mask fades in, the page refreshes under it and the
 * mask fades out. When the pick window ends, the selected character is submitted and the page
 * leaves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

class BanPickPageScript : CmtPageBaseScript
{
    [SerializeField] private ChaSelect_ChaGridScript _ChaGrid;
    [SerializeField] private CountDownScript _CountDown;
    [SerializeField] private Image _MapImage;
    [SerializeField] private Text _MapNameText;
    [SerializeField] private Text _TurnCntText;
    [SerializeField] private ChaDetailTips _DetailTips;

    [SerializeField] private RectTransform _BanRoot;
    [SerializeField] private RectTransform _SelectRoot;
    [SerializeField] private Button _OkBtn;
    [SerializeField] private Image _Mask;

    [SerializeField] private AudioClip _Sound_Ban;
    [SerializeField] private AudioClip _SoundPick;

    /// <summary>
    /// Every character of the desk, sorted by ChaInfo.Order. All of them are shown in the grid
    /// during the ban window so that any of them can be banned.
    /// </summary>
    private List<CharacterEntity> mAllChaList;
    /// <summary>
    /// The owned subset of mAllChaList, in the same order. Only these characters are offered in the
    /// pick window.
    /// </summary>
    private List<CharacterEntity> mMyChaList;
    private List<CharacterEntity> mSelectedChaList = new List<CharacterEntity>();
    /// <summary>
    /// Taken from the desk model's ForbidChaIdList once, on entry. Both GetChaStatus and
    /// OnForbidChaChanged read it.
    /// </summary>
    private List<int> mBannedChaList;
    private BanPickStatus mCurStatus;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // Handlers added here are removed in ExitPage. The two must stay matched, or a page that
        // has been left would keep receiving events.
        _ChaGrid.SelectedChaEvent += _ChaGrid_SelectedChaEvent;
        Singleton<LobbySvc>.Instance.Event_OnDeskFOrbidChasChanged += OnForbidChaChanged;
        RefreshMapInfo();
        mAllChaList = Singleton<LobbySvc>.Instance.CurDeskModel.AllChaIdList
                                         .Select(chaId => Singleton<ChaSvc>.Instance.ChaPool.GetOrCreatCharacter(chaId))
                                         .OrderBy(x => x.ChaInfo.Order)
                                         .ToList();
        mMyChaList = mAllChaList.Where(x => x.IsOwned).ToList();
        mBannedChaList = Singleton<LobbySvc>.Instance.CurDeskModel.ForbidChaIdList;
        Refresh();
    }

    protected override void ExitPage()
    {
        _ChaGrid.SelectedChaEvent -= _ChaGrid_SelectedChaEvent;
        Singleton<LobbySvc>.Instance.Event_OnDeskFOrbidChasChanged -= OnForbidChaChanged;
        _CountDown.Reset(string.Empty);
        base.ExitPage();
    }

    private void Refresh()
    {
        // Re-enabled on every refresh because a ban reply disables it, so each new phase starts
        // with a usable button.
        _OkBtn.interactable = true;
        mCurStatus = GetBanPickStatus();
        var endTime = GetBanCurStatusEndTime();

        // In the NotYet and Ended states neither panel is shown.
        _BanRoot.gameObject.SetActive(mCurStatus == BanPickStatus.Ban);
        _SelectRoot.gameObject.SetActive(mCurStatus == BanPickStatus.Pick);

        // Pick shows only owned characters and passes 0 as the selection. The ban branch shows all
        // characters and keeps the current SelectChaId.
        if (mCurStatus == BanPickStatus.Pick)
        {
            AudioManager.Instance.GetAudioSource(_SoundPick, transform, false).Play();
            _ChaGrid.SetData(mMyChaList, GetChaStatus, 0);
        }
        else
        {
            AudioManager.Instance.GetAudioSource(_Sound_Ban, transform, false).Play();
            _ChaGrid.SetData(mAllChaList, GetChaStatus, _ChaGrid.SelectChaId);
        }

        _CountDown.Init(new CountDownScript.Param
        {
            TargetTime = endTime,
            OnTimeUpCb = () =>
            {
                // When the wait for the ban or the ban timer runs out, the screen fades and
                // refreshes into the next phase instead of leaving.
                if (mCurStatus == BanPickStatus.Ban || mCurStatus == BanPickStatus.NotYet) DarkRefresh();
                else if (mCurStatus >= BanPickStatus.Pick)
                {
                    // Ended also reaches this branch because of the enum order. A legal selected
                    // cell is submitted without a reply handler, and the page leaves whether or
                    // not a request was sent.
                    if (CheckIsLegal(_ChaGrid.SelectedCell)) Singleton<LobbySvc>.Instance.ReqChangeCha(_ChaGrid.SelectedCell.Cha.ChaId);
                    OnBackPage();
                }
            }
        });
    }

    /// <summary>
    /// Fades _Mask from transparent to opaque over 0.5 s. iTween calls AnimationUpdate with each
    /// value and AnimationEnd when the fade is done, finding them by method name, so renaming
    /// either method breaks the fade.
    /// </summary>
    private void DarkRefresh()
    {
        var prop = new Hashtable();
        prop.Add("from", 0);
        prop.Add("to", 1);
        prop.Add("time", 0.5f);
        prop.Add("onupdate", "AnimationUpdate");
        prop.Add("oncomplete", "AnimationEnd");
        iTween.ValueTo(gameObject, prop);
    }

    /// <summary>
    /// Only the alpha channel changes; the mask keeps its colour.
    /// </summary>
    private void AnimationUpdate(float val)
    {
        var color = _Mask.color;
        color.a = val;
        _Mask.color = color;
    }

    private void AnimationEnd()
    {
        // Refresh runs while the mask is fully opaque, so the panel switch is hidden. The mask
        // then fades back from 1 to 0 with no completion callback.
        Refresh();
        var prop = new Hashtable();
        prop.Add("from", 1);
        prop.Add("to", 0);
        prop.Add("time", 0.5f);
        prop.Add("onupdate", "AnimationUpdate");
        iTween.ValueTo(gameObject, prop);
    }

    /// <summary>
    /// Rejects a missing cell, a banned character and a character already marked as taken. Toasts
    /// appear only when showToast is true, which the OK button passes and the timeout path does
    /// not.
    /// </summary>
    private bool CheckIsLegal(ChaSelect_ChaItemScript cell, bool showToast = false)
    {
        if (cell == null)
        {
            if (showToast) AppEnv.Instance.ShowToast(RichString.请选择角色);
            return false;
        }

        var status = GetChaStatus(cell.Cha);
        if (status == ECharacterStatus.Banned)
        {
            if (showToast) AppEnv.Instance.ShowToast(RichString.请选择角色);
            return false;
        }

        if (status == ECharacterStatus.NoUse_Arean)
        {
            if (showToast) AppEnv.Instance.ShowToast(RichString.此角色已被他人选择);
            return false;
        }

        return true;
    }

    private ECharacterStatus GetChaStatus(CharacterEntity cha)
    {
        // The ban check comes first, so a character that is both banned and in mSelectedChaList
        // reports Banned.
        if (mBannedChaList.Contains(cha.ChaId)) return ECharacterStatus.Banned;
        if (mSelectedChaList.Contains(cha)) return ECharacterStatus.NoUse_Arean;
        return ECharacterStatus.CanUse;
    }

    private void _ChaGrid_SelectedChaEvent(CharacterEntity chaEntity)
    {
    }

    public void OnOkBtnClicked()
    {
        // Validation runs before any request, so an illegal selection sends nothing.
        if (!CheckIsLegal(_ChaGrid.SelectedCell, true)) return;

        if (mCurStatus == BanPickStatus.Ban)
        {
            AppEnv.Instance.TopGUI.ShowLoading();
            Singleton<LobbySvc>.Instance.ReqForbidCha(_ChaGrid.SelectChaId, data =>
            {
                // Disabling the button here allows one ban per refresh; Refresh turns it back on.
                _OkBtn.interactable = false;
                AppEnv.Instance.TopGUI.HideLoading();
            });
        }
        else if (mCurStatus == BanPickStatus.Pick)
        {
            AppEnv.Instance.TopGUI.ShowLoading();
            Singleton<LobbySvc>.Instance.ReqChangeCha(_ChaGrid.SelectChaId, data =>
            {
                // On a failed change the page stays open, but the loading overlay is hidden either
                // way.
                if (ErrInfo.CheckIsSucc(data.ErrCode)) OnBackPage();
                AppEnv.Instance.TopGUI.HideLoading();
            });
        }
        else OnBackPage();
    }

    /// <summary>
    /// Marks each banned id's grid cell using mBannedChaList. At four bans it fades into a refresh,
    /// and by then GetBanPickStatus already reports Pick for that count.
    /// </summary>
    private void OnForbidChaChanged(SC_Lobby_GetDeskForbidChas data)
    {
        foreach (var chaId in mBannedChaList)
            _ChaGrid.GetChaCell(chaId).Status = ECharacterStatus.Banned;

        if (mBannedChaList.Count >= 4)
            DarkRefresh();
    }

    private void RefreshMapInfo()
    {
        var mapInfo = Singleton<LobbySvc>.Instance.CurDeskModel.DeskBaseModel.MapInfo;
        // The sprite is loaded from Resources under Textures/MapSnaps, using the map's snap name.
        _MapImage.sprite = Resources.Load<Sprite>("Textures/MapSnaps/" + mapInfo.MapSnapName);
        _MapNameText.text = mapInfo.VisibleName;
        _TurnCntText.text = Singleton<LobbySvc>.Instance.CurDeskModel.DeskBaseModel.MaxTurnCnt + RichString.回合;
    }

    public override int GetPageId()
    {
        return 80;
    }

    /// <summary>
    /// Order matters here, because the countdown callback uses &gt;= to treat every value from Pick
    /// onward the same way.
    /// </summary>
    public enum BanPickStatus
    {
        NotYet,
        Ban,
        Pick,
        Ended
    }

    /// <summary>
    /// With start time S read as ticks, the pick window ends at S-40s, the ban window ends at S-80s
    /// and the ban window starts at S-120s. Each window is 40 seconds long.
    /// </summary>
    public static DateTime BanPickEndTime()
    {
        DeskModel roomInfo = Singleton<LobbySvc>.Instance.CurDeskModel;
        var dt = new DateTime(roomInfo.DeskBaseModel.JJDeskStartTime);
        return dt - TimeSpan.FromSeconds(40);
    }

    public static DateTime BanEndTime()
    {
        return BanPickEndTime() - TimeSpan.FromSeconds(40);
    }

    public static DateTime BanStartTime()
    {
        return BanEndTime() - TimeSpan.FromSeconds(40);
    }

    /// <summary>
    /// Comparisons are strict, so at an exact boundary the earlier state is returned; for example,
    /// when now equals BanEndTime the result is still Ban. During the ban window, four or more bans
    /// switch the result to Pick early.
    /// </summary>
    public static BanPickStatus GetBanPickStatus()
    {
        var now = Singleton<TimeSvc>.Instance.Now();
        if (now > BanPickEndTime()) return BanPickStatus.Ended;
        if (now > BanEndTime()) return BanPickStatus.Pick;
        if (now > BanStartTime())
        {
            if (Singleton<LobbySvc>.Instance.CurDeskModel.ForbidChaIdList.Count >= 4) return BanPickStatus.Pick;
            return BanPickStatus.Ban;
        }

        return BanPickStatus.NotYet;
    }

    /// <summary>
    /// NotYet counts down to the ban start and Ban to the ban end. Pick and Ended both use the pick
    /// end, including a Pick reached early by four bans, whose timer then runs until S-40s.
    /// </summary>
    public static DateTime GetBanCurStatusEndTime()
    {
        var endTime = BanPickEndTime();
        var status = GetBanPickStatus();
        if (status == BanPickStatus.NotYet)
            endTime = BanStartTime();
        if (status == BanPickStatus.Ban)
            endTime = BanEndTime();
        return endTime;
    }
}
