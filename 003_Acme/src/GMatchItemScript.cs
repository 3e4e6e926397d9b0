/*
 * A card for one numbered seat in a match room. It shows that seat's player name, a marker for the
 * local player, a marker for a player already voted for, a vote count, and bet and watch buttons.
 * SetData stores the player and room, looks up the seat's desk and calls Refresh, which decides
 * what is visible from GMatchSvc's SelfMatchData. The bet button opens a confirm box whose
 * callback sends ReqVote. The watch button asks LobbySvc to enter the seat's desk as a spectator.
 */
using System;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;

public class GMatchItemScript : RectTransformBaseScript
{
    [HideInInspector]
    public int PlayerNum { get; set; }

    private Button _PlayerBtn;
    [SerializeField]
    private Image _IsMeImg;

    [SerializeField]
    private Text _PlayerName;

    [SerializeField]
    private Image _BetedImg;

    [SerializeField]
    private Button _BetOnBtn;

    [SerializeField]
    private Button _WatchBtn;

    [SerializeField]
    private GMatchVoteConfirBox _VoteConfir;

    [SerializeField]
    private RectTransform _VoteCntRoot;
    [SerializeField]
    private Text _VoteCnt;
    [SerializeField]
    private RectTransform _VoteHotRoot;

    /// <summary>
    /// All three fields are assigned only by SetData. A null mPlayerData means the seat is empty.
    /// </summary>
    private GMatchRoomEntity mRoomData;
    private GMatch_DeskData mDeskData;
    private GMatch_PbPlayer mPlayerData;

    protected override void Awake()
    {
        base.Awake();
        // The GameObject name must be an integer, or Convert throws a FormatException. For
        // example, an object named "3" gets PlayerNum 3, which is the key passed to
        // GetDeskByPlayerNum.
        PlayerNum = Convert.ToInt32(name);
        _PlayerBtn = GetComponent<Button>();
    }

    public void SetData(GMatch_PbPlayer data, GMatchRoomEntity roomData)
    {
        mPlayerData = data;
        mRoomData = roomData;
        // The desk is resolved once here for Refresh, while OnWatchBtnClicked looks it up again
        // when clicked.
        mDeskData = mRoomData.GetDeskByPlayerNum(PlayerNum);

        Refresh();
    }

    public string PlayerId
    {
        get
        {
            if(null == mPlayerData)
            {
                return string.Empty;
            }

            // For an empty seat PlayerId is string.Empty, never null.
            return mPlayerData.PlayerData.PlayerId;
        }
    }
    public void SetBeVotedCnt(int voteCnt, bool IsHot)
    {
        //没有被投票不显示
        _VoteCntRoot.gameObject.SetActive(voteCnt > 0);
        // The count text is still formatted when the count is 0, but its root is hidden. The hot
        // marker is shown independently of the count.
        _VoteCnt.text = string.Format(RichString.X票, voteCnt);
        _VoteHotRoot.gameObject.SetActive(IsHot);
    }

    public void SetGray(bool isGray)
    {
        // 置灰
        var images = this.gameObject.GetComponentsInChildren<Image>();
        foreach (var image in images)
        {
            // This affects every Image under this object, including the button images.
            image.SetGray(isGray);
        }
    }

    /// <summary>
    /// 刷新
    /// </summary>
    private void Refresh()
    {
        if (null == mPlayerData)
        {
            _PlayerName.text = "?";
            _BetedImg.gameObject.SetActive(false);
            _IsMeImg.gameObject.SetActive(false);
            _BetOnBtn.gameObject.SetActive(false);
            _WatchBtn.gameObject.SetActive(false);
            // Clearing the vote display here keeps an empty seat from showing a count left over
            // from earlier.
            SetBeVotedCnt(0, false);
        }
        else
        {
            var selfMatch = GMatchSvc.Instance.SelfMatchData;
            _PlayerName.text = mPlayerData.PlayerData.NickName;

            bool hasDoneVote = selfMatch.IsVotedPlayer(mPlayerData.PlayerData.PlayerId);
            _BetedImg.gameObject.SetActive(hasDoneVote);
            _IsMeImg.gameObject.SetActive(PlayerSvc.Instance.IsMe(mPlayerData.PlayerData.PlayerId));

            // 比赛中且没有进入该赛场房间，可以继续投票
            _BetOnBtn.gameObject.SetActive(
                selfMatch.GMatchStatus == GMatch_MachStatus.MachStatus_Bet
                && selfMatch.RoomId != mRoomData.Data.RoomId
                && mRoomData.GetRobotCnt() == 0);
            // A player already voted for keeps a visible bet button, but it cannot be clicked.
            _BetOnBtn.interactable = !hasDoneVote;

            _WatchBtn.gameObject.SetActive(
                selfMatch.IsStarting()
                && mDeskData != null
                && mDeskData.DeskId != 0);

            // Either desk ranking above 2 grays the card. For example, rankings 1 and 3 give gray,
            // while 2 and 2 do not.
            bool grayed = mPlayerData != null && (mPlayerData.DeskRanking_2 > 2 || mPlayerData.DeskRanking_1 > 2);
            SetGray(grayed);
        }
    }

    /// <summary>
    /// 玩家点击了玩家按钮
    /// </summary>
    public void OnPlayerBtnClicked()
    {
        if (null == mPlayerData)
        {
            return;
        }

        // Robot players open no detail page.
        if (GMatchRoomEntity.IsRobot(mPlayerData))
        {
            return;
        }

        var topPage = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.PlayerDetailPage, mPlayerData.PlayerData.PlayerId, topPage);
    }

    public void OnBetOnBtnClicked()
    {
        if (null == mPlayerData)
        {
            return;
        }

        // These checks repeat Refresh's conditions because the button state may be older than the
        // current match data.
        if (GMatchSvc.Instance.SelfMatchData.IsVotedPlayer(mPlayerData.PlayerData.PlayerId))
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.禁止重复投注);
            return;
        }

        if (GMatchSvc.Instance.SelfMatchData.RoomId == mRoomData.Data.RoomId)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.该组不参加竞猜);
            return;
        }

        // A new confirm box is built from the _VoteConfir prefab under the top page root on each
        // click.
        var voteConfir = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<GMatchVoteConfirBox>(_VoteConfir.gameObject);
        string confirMsg = String.Format(RichString.是否竞猜XXX, mPlayerData.PlayerData.NickName);
        voteConfir.SetData(confirMsg, () =>
        {
            AppEnv.Instance.TopGUI.ShowLoading();
            // The loading indicator is hidden inside the reply, after Refresh has rerun with the
            // new vote state.
            GMatchSvc.Instance.ReqVote(mRoomData.Data.RoomId, mPlayerData.PlayerData.PlayerId, (data) =>
            {
                Refresh();
                // Vote totals are refetched only during Bet and only for VIP levels allowed to
                // see them.
                if (GMatchSvc.Instance.SelfMatchData.GMatchStatus == GMatch_MachStatus.MachStatus_Bet
                    && VipSvc.Instance.GetVipLvInfo().Privilege_是否比赛可查看投票票数)
                {
                    GMatchSvc.Instance.ReqGetRoomVotes(mRoomData.Data.RoomId); // 刷新投票数量
                }

                AppEnv.Instance.TopGUI.HideLoading();
            });
        }, null);

        // SetVoteNeed runs after SetData, with the integer config value "GMatchVoteNeed" and this
        // player's BetRate.
        voteConfir.SetVoteNeed(GlobalCfgCollection.Instance.GetInfoByKey("GMatchVoteNeed").GetVal<int>(), mPlayerData.BetRate);
    }

    public void OnWatchBtnClicked()
    {
        if (null == mPlayerData)
        {
            return;
        }

        var desk = mRoomData.GetDeskByPlayerNum(PlayerNum);

        // A desk id of 0 or less sends no request.
        if (desk.DeskId <= 0)
        {
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();

        LobbySvc.Instance.ReqEnterDesk4Watch(desk.DeskId, (protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
}
