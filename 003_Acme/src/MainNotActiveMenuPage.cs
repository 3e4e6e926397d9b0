/*
 * Shows an overlay root while the local player cannot act in MapRoom and controls the battle-card
 * info button in story carbons. Enter hides the root and locks the info button in the three guide
 * carbons. A new-round handler unlocks it in the first carbon after turn 3. Watcher seats add no
 * listeners, so for them the root stays as Enter left it.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UIData;

class MainNotActiveMenuPage : PageBase
{
    [SerializeField]
    private GameObject _PageRoot;
    [SerializeField]
    Button _BattleCardsInfoBtn;

    void Start()
    {
        Enter(null);
    }

    public override void Enter(DataBase data)
    {
        base.Enter(data);
        // The root starts hidden; only the event handlers below turn it on.
        SetRootActive(false);

        if (Singleton<LobbySvc>.Instance.Pattern == Acme.Protoes.Lobby_LobbyPattern.SoloStory)
        {
            // The info button is locked only in SoloStory and only for the three guide carbons;
            // other carbons keep their current state.
            if (Singleton<FightSvc>.Instance.GetCurCarbonId() == CarbonSvc.GUIDE_CARBON_ID_1 ||
                Singleton<FightSvc>.Instance.GetCurCarbonId() == CarbonSvc.GUIDE_CARBON_ID_2 ||
                Singleton<FightSvc>.Instance.GetCurCarbonId() == CarbonSvc.GUIDE_CARBON_ID_3)
            {
                Singleton<HelpSvc>.Instance.SetBtnInteractable(_BattleCardsInfoBtn, false);
            }
        }
    }

    public override void Register()
    {
        // Register and UnRegister use the same watcher check, so a watcher seat adds and removes
        // nothing.
        if (DeskModel.IsWatcher(Singleton<FightSvc>.Instance.GetSelfSeatId()))
        {
            return;
        }

        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.EnterBattle, OnEnterBattleEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.ExitBattle, OnExitBattleEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.EnterBar, OnEnterBarEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.ExitBar, OnExitBarEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataNewRound, OnUpdateNewRound);
    }
    public override void UnRegister()
    {
        if (DeskModel.IsWatcher(Singleton<FightSvc>.Instance.GetSelfSeatId()))
        {
            return;
        }

        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.EnterBattle, OnEnterBattleEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.ExitBattle, OnExitBattleEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.EnterBar, OnEnterBarEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.ExitBar, OnExitBarEvent);

        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataNewRound, OnUpdateNewRound);
    }

    void OnUpdateNewRound(EventBaseData data)
    {
        if (Singleton<LobbySvc>.Instance.Pattern == Acme.Protoes.Lobby_LobbyPattern.SoloStory)
        {
            // Turn > 3 unlocks the button from turn 4 onward in the first carbon. It is set again
            // each later round, and this handler never locks it.
            if (Acme.Client.Svc.CarbonSvc.FirstCarbonId == Singleton<FightSvc>.Instance.GetCurCarbonId() &&
                Singleton<FightSvc>.Instance.Turn > 3)
            {
                Singleton<HelpSvc>.Instance.SetBtnInteractable(_BattleCardsInfoBtn, true);
            }
        }
    }

    void OnExitBarEvent(EventBaseData data)
    {
        ClientCmd.WaitOption wo = Singleton<FightSvc>.Instance.WaitOp;
        bool isSelfCanOp = wo.IsSelfCanOperationPlayer();
        // After leaving a bar or battle, the root shows only when the wait option says the local
        // player cannot act.
        SetRootActive(!isSelfCanOp);
    }

    void OnEnterBarEvent(EventBaseData data)
    {
        SetRootActive(false);
    }

    void OnExitBattleEvent(EventBaseData data)
    {
        ClientCmd.WaitOption wo = Singleton<FightSvc>.Instance.WaitOp;
        bool isSelfCanOp = wo.IsSelfCanOperationPlayer();
        SetRootActive(!isSelfCanOp);
    }

    void OnEnterBattleEvent(EventBaseData data)
    {
        SetRootActive(false);
    }

    void OnWaitOptionEvent(EventBaseData data)
    {
		// Wait options outside MapRoom leave the root as it is.
		if(Singleton<FightSvc>.Instance.GameStatus != Fight_RoomType.MapRoom)return;
        ClientCmd.WaitOption wo = Singleton<FightSvc>.Instance.WaitOp;
        bool isSelfCanOp = wo.IsSelfCanOperationPlayer();
        SetRootActive(!isSelfCanOp);
    }

    public void OnInfoBtnClick()
    {
        // Unlike the acting menu's info button, this one does not ask for extra wait time.
        FightPageMgr.Instance.Show<ShowFightCardsPage>(new UIData.ShowFightCardsData(Singleton<FightSvc>.Instance.GetSelfSeatId()), FightPageMgr.EPageContent.Top);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }
    private void SetRootActive(bool isActive)
    {
        _PageRoot.SetActive(isActive);
    }
}
