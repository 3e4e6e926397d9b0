/*
 * A popup that changes the map and round count of the current desk. Start links the map picker's
 * selection to the OK button, which is enabled only for unlocked maps, and turns the head bar on;
 * OnDestroy turns it off again. OK writes both choices into the shared CreateOrJoinDeskOption,
 * validates them, sends the change request and closes the popup.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

class MapSelectInDeskPageScript : MonoBehaviour
{
    #region  被动属性设置

    public MapSelect_TurnAreaScript _TurnArea;

    [SerializeField]
    Button _OkBtn;

    [SerializeField]
    MapSelect_Flip _MapSelect_Flip;
    #endregion

    void Start()
    {
        _MapSelect_Flip.SetData(SelectMapChanged);
        CmtSceneScript.Instance.HeadBarIsActive = true;
    }

    void OnDestroy()
    {
        CmtSceneScript.Instance.HeadBarIsActive = false;
    }

    void SelectMapChanged(int mapId)
    {
        if (Singleton<ItemSvc>.Instance.IsUnlockedMap(mapId))
        {
            _OkBtn.interactable = true;
        }
        else
        {
            _OkBtn.interactable = false;
        }
    }

    public void OnOkBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var createOrJoinDeskOption = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        int mapId = _MapSelect_Flip.MapId;
        int selectedTurnCnt = _TurnArea.SelectedTurnCnt;

        // Both values are stored before validation, so even a rejected choice stays in the shared
        // option.
        createOrJoinDeskOption.MapId = mapId;
        createOrJoinDeskOption.TurnCnt = selectedTurnCnt;

        // A value of 0 means nothing was chosen; an error toast is shown and the popup stays open.
        if (mapId == 0 || selectedTurnCnt == 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.ChooseMapAndRound);
            return;
        }

        Singleton<LobbySvc>.Instance.ReqChangeMapAndMaxTurn(mapId, selectedTurnCnt);
        GameObject.Destroy(this.gameObject);
    }

    public void OnCancelBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        GameObject.Destroy(this.gameObject);
    }
}
