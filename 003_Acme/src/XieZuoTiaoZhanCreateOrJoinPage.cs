/*
 * Page for the 魔王 pattern with three buttons. Create writes the MoWang pattern and session id into
 * the shared CreateOrJoinDeskOption from TmpSvc, then moves to CarbonSelectPage. Join opens
 * SearchDeskPage filtered to MoWang, and Home returns to the dash page.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common.Err;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Client.Rich;

class XieZuoTiaoZhanCreateOrJoinPage : CmtPageBaseScript
{
    public override int GetPageId()
    {
        return (int)EPageId.XieZuoTiaoZhanCreateOrJoinPage;
    }

    public void OnCreateBtnClicked()
    {
        // The option object is written before the page switch, so the next page can read these
        // values from TmpSvc.
        var defaultOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        defaultOption.LobbyPattern = Lobby_LobbyPattern.MoWang;
        defaultOption.SelectCarbonSessionId = CarbonSvc.MOWANG_SESSION_ID;
        ReplacePage((int)EPageId.CarbonSelectPage, Lobby_LobbyPattern.MoWang);
    }
    public void OnHomeBtnClicked()
    {
        CmtSceneScript.Instance.ExitToDashPage();
    }

    public void OnJoinBtnClicked()
    {
        ReplacePage((int)EPageId.SearchDeskPage, new SearchPageScript.Param { Pattern = Lobby_LobbyPattern.MoWang });
    }
}
