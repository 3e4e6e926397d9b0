/*
 * Routes fight, bar and battle events by id to lists of listeners held as multicast delegates.
 * Init fills HandleDic with one entry per registered EFightEventId, starting from the value of the
 * matching field. AddListener and RemoveListener then replace that entry, and Dispatch invokes
 * whatever the entry holds. Because delegates are immutable, the entries and the fields drift
 * apart after Init: assigning a field later changes nothing that Dispatch calls, and AddListener
 * never updates the field. Any listener added before a call to Init is lost, because Init rebuilds
 * the table.
 */
using System;
using System.Collections.Generic;

internal class FightNotificationCenter : Acme.Server.Common.Singleton<FightNotificationCenter> {
    /// <summary>
    /// Every listener gets the same payload object; it may be null when Dispatch is called without
    /// data.
    /// </summary>
    public delegate void FightEventDelegate(EventBaseData data);

    /// <summary>
    /// These fields only supply the starting value of each table entry when Init runs; the table
    /// entries, not these fields, are what get dispatched.
    /// </summary>
    public FightEventDelegate UpDataHealthHandle;
    public FightEventDelegate UpDataMoneyHandle;
    public FightEventDelegate BornHandle;
    public FightEventDelegate BrokenHandle;
    public FightEventDelegate UpDataBuffHandle;
    public FightEventDelegate UpDataCardsHandle;
    public FightEventDelegate UpDataAssetHandle;
    public FightEventDelegate UpDataHostingHandle;
    public FightEventDelegate UpDataMaxRoundHandle;
    public FightEventDelegate UpDataNewRoundHandle;
    public FightEventDelegate UpDataActivePlayerHandle;
    public FightEventDelegate ChatHandle;
    public FightEventDelegate FightGuideStartHandle;
    public FightEventDelegate FightGuideFinishHandle;
    public FightEventDelegate AreaClickedHandle;
    public FightEventDelegate AreaInteractStartHandle;
    public FightEventDelegate AreaInteractFinishHandle;
    public FightEventDelegate WaitOptionHandle;
    public FightEventDelegate WaitOptionCancelHandle;
    public FightEventDelegate WaitOptionAddTimeHandle;
    public FightEventDelegate VirtualPlayerChatHandle;
    public FightEventDelegate VirtualPlayerActionHandle;
    public FightEventDelegate ClientUseCardHandle;
    public FightEventDelegate AreaHighLightHandle;
    public FightEventDelegate GuideBreakPointHandle;
    public FightEventDelegate FightNewGuideStartHandle;
    public FightEventDelegate FightNewGuideFinishHandle;
    public FightEventDelegate UpDatePlayerStatusHandle;
    public FightEventDelegate FightRecordHandle;
    public FightEventDelegate RightPopPagePopHandle;

    public FightEventDelegate EnterBarHandle;
    public FightEventDelegate ExitBarHandle;
    public FightEventDelegate UpDataBarReadyGuessHandle;
    public FightEventDelegate BarClosePageHandle;

    public FightEventDelegate EnterBattleHandle;
    public FightEventDelegate ExitBattleHandle;
    public FightEventDelegate UpDataBattleNewRoundHandle;
    public FightEventDelegate UpDataBattleCardsHandle;
    public FightEventDelegate HandFightCardsFinishedHandle;
    public FightEventDelegate BattleHandCardsHandle;


    /// <summary>
    /// Maps each id to its current combined delegate. An id with no key can be neither listened to
    /// nor dispatched, and AddListener, RemoveListener and Dispatch ignore it without error. A key
    /// whose value is null means no listeners.
    /// </summary>
    public Dictionary<EFightEventId, FightEventDelegate> HandleDic = new Dictionary<EFightEventId, FightEventDelegate>();

    public override void Init() {
        base.Init();
        // Without Clear, a second Init would throw ArgumentException on the first duplicate Add.
        // With it, a second Init also discards every listener registered since the last one.
        HandleDic.Clear();
        HandleDic.Add(EFightEventId.UpDataHealth, UpDataHealthHandle);
        HandleDic.Add(EFightEventId.UpDataMoney, UpDataMoneyHandle);
        HandleDic.Add(EFightEventId.Born, BornHandle);
        HandleDic.Add(EFightEventId.Broken, BrokenHandle);
        HandleDic.Add(EFightEventId.UpDataBuff, UpDataBuffHandle);
        HandleDic.Add(EFightEventId.UpDataCards, UpDataCardsHandle);
        HandleDic.Add(EFightEventId.UpDataAsset, UpDataAssetHandle);
        HandleDic.Add(EFightEventId.UpDataHosting, UpDataHostingHandle);
        HandleDic.Add(EFightEventId.UpDataMaxRound, UpDataMaxRoundHandle);
        HandleDic.Add(EFightEventId.UpDataNewRound, UpDataNewRoundHandle);
        HandleDic.Add(EFightEventId.UpDataActivePlayer, UpDataActivePlayerHandle);
        HandleDic.Add(EFightEventId.Chat, ChatHandle);
        HandleDic.Add(EFightEventId.AreaClicked, AreaClickedHandle);
        HandleDic.Add(EFightEventId.AreaInteractStart, AreaInteractStartHandle);
        HandleDic.Add(EFightEventId.AreaInteractFinish, AreaInteractFinishHandle);
        HandleDic.Add(EFightEventId.WaitOption, WaitOptionHandle);
        HandleDic.Add(EFightEventId.WaitOptionCancel, WaitOptionCancelHandle);
        HandleDic.Add(EFightEventId.WaitOptionAddTime, WaitOptionAddTimeHandle);
        HandleDic.Add(EFightEventId.VirtualPlayerChat, VirtualPlayerChatHandle);
        HandleDic.Add(EFightEventId.VirtualPlayerAction, VirtualPlayerActionHandle);
        HandleDic.Add(EFightEventId.ClientUseCard, ClientUseCardHandle);
        HandleDic.Add(EFightEventId.AreaHighLight, AreaHighLightHandle);
        HandleDic.Add(EFightEventId.GuideBreakPoint, GuideBreakPointHandle);
        HandleDic.Add(EFightEventId.FightNewGuideStart, FightNewGuideStartHandle);
        HandleDic.Add(EFightEventId.FightNewGuideFinish, FightNewGuideFinishHandle);
        HandleDic.Add(EFightEventId.UpDatePlayerStatus, UpDatePlayerStatusHandle);
        HandleDic.Add(EFightEventId.FightRecord, FightRecordHandle);
        HandleDic.Add(EFightEventId.RightPopPagePop, RightPopPagePopHandle);

        HandleDic.Add(EFightEventId.EnterBattle, EnterBattleHandle);
        HandleDic.Add(EFightEventId.ExitBattle, ExitBattleHandle);
        HandleDic.Add(EFightEventId.UpDataBattleNewRound, UpDataBattleNewRoundHandle);
        HandleDic.Add(EFightEventId.UpDataBattleCards, UpDataBattleCardsHandle);
        HandleDic.Add(EFightEventId.HandFightCardsFinished, HandFightCardsFinishedHandle);
        HandleDic.Add(EFightEventId.BattleHandCards, BattleHandCardsHandle);

        HandleDic.Add(EFightEventId.EnterBar, EnterBarHandle);
        HandleDic.Add(EFightEventId.ExitBar, ExitBarHandle);
        HandleDic.Add(EFightEventId.BarClosePage, BarClosePageHandle);
        HandleDic.Add(EFightEventId.UpDataBarReadyGuess, UpDataBarReadyGuessHandle);
    }

    /// <summary>
    /// Listeners run in the order they were added. If one throws, the later ones do not run and the
    /// exception reaches the caller.
    /// </summary>
    public void Dispatch(EFightEventId id, EventBaseData data = null) {
        if (HandleDic.ContainsKey(id)) {
            // A null entry is the normal state for an id that has no listeners, so it is skipped
            // rather than invoked.
            if (HandleDic[id] != null)
                HandleDic[id](data);
        }
    }

    public void AddListener(EFightEventId id, FightEventDelegate callback) {
        if (HandleDic.ContainsKey(id)) {
            // Combine appends the callback to the end of the list. If the entry is null, the
            // result is just the callback. Adding the same callback twice makes it run twice per
            // dispatch.
            HandleDic[id] = (FightEventDelegate)Delegate.Combine(HandleDic[id], callback);
        }
    }

    public void RemoveListener(EFightEventId id, FightEventDelegate callback) {
        if (HandleDic.ContainsKey(id)) {
            // Remove drops the last occurrence of the callback. When no listeners remain the entry
            // becomes null, and if the callback was never added the entry is left unchanged.
            HandleDic[id] = (FightEventDelegate)Delegate.Remove(HandleDic[id], callback);
        }
    }
}
