/*
 * Character selection page for two cases: a solo story stage, or a character change in the lobby,
 * chosen by the page argument. On entry it listens to the grid's selection event, fills the grid
 * with a preselected character and restores the equipment group toggles. ExitPage removes the same
 * subscriptions. Selecting a character updates the name, type icon, 3D model and skill detail, and
 * enables confirm only for a character that may be used. Confirm stores the id in the shared
 * CreateOrJoinDeskOption. It then either requests a stage challenge, followed by a hand-up on
 * success, or asks the lobby to change character and goes back on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

// ReSharper disable once CheckNamespace
class ChaSelectPageScript : CmtPageBaseScript
{
    [SerializeField] private ChaSelect_ChaGridScript _ChaGrid;
    [SerializeField] private Text _NameText;
    [SerializeField] private GameObject Bg;
    [SerializeField] private Pivot_3DChaScript _Pivot_3DChaScript;
    [SerializeField] private Button _YesBtn;
    [SerializeField] private Image _TypeImage;
    [SerializeField] private ChaSkillDetailScript _ChaSkillDetail;
    [SerializeField] private Toggle[] _ToggleList;
    [SerializeField] private GameObject _FingerGo;
    /// <summary>
    /// Defaults to SoloStory. EnterPage replaces it from the argument, and ExitPage reads it to
    /// undo what EnterPage set up for that pattern.
    /// </summary>
    Lobby_LobbyPattern mLobbyPattern = Lobby_LobbyPattern.SoloStory;

    public override int GetPageId()
    {
        return (int)EPageId.ChaSelectPage;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        HeadBarIsActive = true;
        _ChaGrid.SelectedChaEvent += OnSelectedCha;
        // A null argument means solo story. Any other argument is cast directly, so it has to be a
        // boxed Lobby_LobbyPattern.
        if (arg == null)
        {
            mLobbyPattern = Lobby_LobbyPattern.SoloStory;
        }
        else
        {
            mLobbyPattern = (Lobby_LobbyPattern)arg;
        }

        // Only solo story shows the background and listens for the fight scene, which is why
        // ExitPage unsubscribes under the same condition.
        if (mLobbyPattern == Lobby_LobbyPattern.SoloStory)
        {
            Bg.SetActive(true);
            CommunityNotificationCenter.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
        }
        Refresh();
        CheckFingerGo();
    }

    protected override void ExitPage()
    {
        _ChaGrid.SelectedChaEvent -= OnSelectedCha;
        if (mLobbyPattern == Lobby_LobbyPattern.SoloStory)
        {
            CommunityNotificationCenter.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
        }
        else
        {
            // Outside solo story, the head bar turned on during entry is turned off again on exit.
            HeadBarIsActive = false;
        }
        base.ExitPage();
    }
    

    /// <summary>
    /// Builds two lists. The usable list holds the characters the selected carbon allows in solo
    /// story, or every usable character otherwise. The display list holds all usable characters.
    /// </summary>
    private void Refresh()
    {
        List<CharacterEntity> canRealyUseChaList;
        CreateOrJoinDeskOption option = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        if (mLobbyPattern == Lobby_LobbyPattern.SoloStory)
        {
            canRealyUseChaList = ChaSvc.Instance.GetAllCanUseChasInCarbon(option.SelectCarbonId);
        }
        else
        {
            canRealyUseChaList = ChaSvc.Instance.ChaPool.GetAllCanUseChas();
        }

        // The preselection is the first usable character, replaced by the previously chosen
        // option.ChaId when that id is still in the usable list.
        var defaultSelectId = canRealyUseChaList.FirstOrDefault().ChaId;
        var lastChaId = option.ChaId;
        if (canRealyUseChaList.FirstOrDefault(x => x.ChaId == lastChaId) != null)
        {
            defaultSelectId = lastChaId;
        }

        var allCanUseCharacters = ChaSvc.Instance.ChaPool.GetAllCanUseChas();
        // Sorts ascending by ChaInfo.Order, so orders 3, 1, 2 become 1, 2, 3.
        allCanUseCharacters.Sort((x, y) => x.ChaInfo.Order - y.ChaInfo.Order);
        _ChaGrid.SetData(allCanUseCharacters, cha=>
        {

            // Characters that are shown but not in the usable list are marked NoUse_Story, so
            // their cell shows a lock and gives a toast when tapped.
            if (!canRealyUseChaList.Contains(cha))
            {
                return ECharacterStatus.NoUse_Story; 
            }
            return ECharacterStatus.CanUse;

        }, defaultSelectId);

        // 界面装备组
        var lastEquipGroupIdx = EquipCardSvc.Instance.GetDefaultIdx();
        // Turns on the saved equipment group toggle, then labels each toggle with the group name
        // for its index.
        _ToggleList[lastEquipGroupIdx].isOn = true;
        for (var i = 0; i < _ToggleList.Length; i++)
        {
            _ToggleList[i].GetComponentInChildren<Text>().text = EquipCardSvc.Instance.GetGroupName(i);
        }
    }
    #region UIEvent
    public void OnOKBtnClicked()
    {
        int chaId = _ChaGrid.SelectChaId;
        // Zero is the grid's id before any cell has been selected.
        if (chaId == 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.SelectRole);
            return;
        }

        var option = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        // Storing the id in the shared option lets the next Refresh preselect this character.
        option.ChaId = chaId;

        if (mLobbyPattern == Lobby_LobbyPattern.SoloStory)
        {
            StartSoloStory(option);
            StatisticsSvc.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.进入第二关_角色_确定));
        }
        else
        {
            AppEnv.Instance.TopGUI.ShowLoading();
            LobbySvc.Instance.ReqChangeCha(chaId, (protoData) =>
            {
                // The loading overlay is hidden before the result is checked, so it closes on
                // success and on failure alike.
                AppEnv.Instance.TopGUI.HideLoading();
                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    OnBackPage();
                }
                else
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                }
                return;
            });
        }
    }

    public void OnBackBtnClicked()
    {
        OnBackPage();
    }
    #endregion
    private void RespChallenge(SC_Carbon_Challenge pb)
    {
        if (ErrInfo.CheckIsSucc(pb.ErrCode))
        {
            // Only a successful challenge result goes on to request hand-up.
            LobbySvc.Instance.ReqHandup();
        }
        else
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(pb.ErrCode);
        }
    }

    private void OnSelectedCha(CharacterEntity cha)
    {
        // Confirm is enabled for owned or week-free characters. In solo story the selected carbon
        // must also allow the character.
        bool interactable = cha.IsOwned || cha.IsWeekFree;
        ChaInfo chaInfo = cha.ChaInfo;
        _NameText.text = chaInfo.Name;

        var option = TmpSvc.Instance.GetValue<CreateOrJoinDeskOption>();
        if (mLobbyPattern == Lobby_LobbyPattern.SoloStory)   // 关卡只能选择当前关开放的角色
        {
            var carbonInfo = CarbonCfgCollection.Instance.GetCfgRow(option.SelectCarbonId);
            interactable = interactable && ChaSvc.Instance.IsCarbonCanUseCharacter(carbonInfo, cha.ChaId);
        }

        _TypeImage.sprite = HelpSvc.Instance.GetChaTypeIcon(chaInfo);

        GameObject prefab = _Pivot_3DChaScript.Init(cha);
        // Moves the model and all its children to layer 5, Unity's built-in UI layer.
        HelpSvc.Instance.SetLayerWithAllChild(prefab, 5);
        _Pivot_3DChaScript.Walk();

        _ChaSkillDetail.SetData(cha);
        _YesBtn.interactable = interactable;
    }

    public void OnToggleValueChanged()
    {
        // Takes the first toggle that is on, or keeps -1 if none is. EquipCardSvc.GetKey turns the
        // index into a key, which is saved with no callback.
        int idx = -1;
        for(var i = 0; i < _ToggleList.Length; i++)
        {
            if(_ToggleList[i].isOn)
            {
                idx = i;
                break;
            }
        }
        EquipCardSvc.Instance.ReqSaveDefaultKey(EquipCardSvc.GetKey(idx), null);
    }

    void StartSoloStory(CreateOrJoinDeskOption option)
    {
        CarbonSvc.Instance.ReqChallenge(option.SelectCarbonId, option.ChaId, RespChallenge);
    }

    void OnEnterFightSceneEvent()
    {
        // While solo story is active, entering the fight scene is passed on as a StartLoading
        // event.
        CommunityNotificationCenter.Instance.Dispatch(ECmtEventId.StartLoading, null);
    }

    public void CheckFingerGo()
    {
        // The hint object shows while the player level is below 5: level 4 shows it, level 5 hides
        // it.
        bool active = PlayerSvc.Instance.GetPlayerLevelInfo().Level < 5;
        _FingerGo.SetActive(active);
    }
}
