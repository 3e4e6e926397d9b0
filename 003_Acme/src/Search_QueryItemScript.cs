/*
 * One row of the desk search grid. SetData stores the desk and fills in the owner's head and name,
 * the pattern, the map snapshot and name, the turn count, the memo and the seat count. It also
 * sets the buttons from the fighting flag. The join and watch buttons then use the stored desk:
 * join first checks that the pattern's feature is open and enters as a player with the chosen
 * character, while watch enters as a spectator.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using UnityEngine;
using UnityEngine.UI;

class Search_QueryItemScript : MonoBehaviour
{
    public RectTransform _HeadContent;
    public Text _DeskOwnerName;
    public Image _MapImg;
    public Text _PatternName;
    public Text _MapNameText;
    public Text _TurnCntText;
    public Text _DeskNameText;
    public Text _CurSeaterCnt;
    public Button _JoinBtn;
    public Button _WatchBtn;

    private Lobby_DeskBaseData mData;

    public void SetData(Lobby_DeskBaseData data)
    {
        mData = data;
        // The head container is cleared before adding, so reusing a row shows a single head.
        _HeadContent.DestroyChildren();
        Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetHead(data.DeskOwnerHeadId);
        _DeskOwnerName.text = data.DeskOwnerName;
        _PatternName.text = Singleton<HelpSvc>.Instance.GetPatternStr(data.Pattern);

        var mapitem = Singleton<ItemCfgCollection>.Instance.GetItemInfo<Acme.Configs.Rich.MapItemInfo>(data.MapId);
        // The snapshot sprite is loaded from Resources by the map item's MapSnapName under
        // Textures/MapSnaps.
        _MapImg.sprite = Resources.Load<Sprite>("Textures/MapSnaps/" + mapitem.MapSnapName);
        _MapNameText.text = mapitem.VisibleName;
        _TurnCntText.text = Singleton<ClientStringCfgCollection>.Instance.
            GetContentById(ClientStr.TurnCountTitle) + data.MaxTurnCnt;
        _DeskNameText.text = string.Format(RichString.房主留言, mData.Memo);
        _CurSeaterCnt.text = string.Format(RichString.人员XX, mData.CurSeaterNum, mData.MaxSeaterNum);

        // A desk in a fight cannot be joined: the join button is disabled and relabelled, and only
        // then is the watch button visible.
        var canJoin = !mData.IsFighting;
        _JoinBtn.interactable = canJoin;
        _JoinBtn.GetComponentInChildren<Text>().text = mData.IsFighting ? RichString.已开始 : RichString.加入;

        _WatchBtn.gameObject.SetActive(mData.IsFighting);
    }

    public void OnJoinBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // 功能开启
        if (mData.Pattern == Lobby_LobbyPattern.Group && !Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.PVPSoul, true))
        {
            return;
        }
        if (mData.Pattern == Lobby_LobbyPattern.Freedom && !Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.DanDaoHuiPlay, true))
        {
            return;
        }
        if (mData.Pattern == Lobby_LobbyPattern.JiDou && !Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.JiDouPlay, true))
        {
            return;
        }
        if (mData.Pattern == Lobby_LobbyPattern.XiuXian && !Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.XiuXianPlay, true))
        {
            return;
        }

        // MoWang and NianShou desks reach this point without any check; the other four patterns
        // reach it only when their feature is open. The character id again comes from the shared
        // CreateOrJoinDeskOption.
        var db = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();

        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        Singleton<LobbySvc>.Instance.ReqEnterDesk(mData.DeskId, db.ChaId,
            protoData =>
            {
                AppEnv.Instance.TopGUI.HideLoading();
            }
            );
    }

    public void OnWatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        // Watching skips the feature checks and sends no character id.
        Singleton<LobbySvc>.Instance.ReqEnterDesk4Watch(mData.DeskId,
            protoData =>
            {
                AppEnv.Instance.TopGUI.HideLoading();
            }
            );
    }
}
