/*
 * A hub page with four feature buttons, each tied to a function id. EnterPage has HelpSvc refresh
 * every button against its function. Each click handler plays a click sound and stops if
 * IsFunctionOpen reports the function closed. Otherwise it replaces this page with the feature's
 * page, passing any argument that page needs.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Client.Entities;
using Acme.Protoes;

internal class PromptPage : CmtPageBaseScript
{
    [SerializeField] private UnityEngine.UI.Button _PracticeBtn;
    [SerializeField] private UnityEngine.UI.Button _CharacterBtn;
    [SerializeField] private UnityEngine.UI.Button _TalentBtn;
    [SerializeField] private UnityEngine.UI.Button _LuckDrawBtn;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_PracticeBtn, (int)EFunctionId.YzFunc);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_CharacterBtn, (int)EFunctionId.Card);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_TalentBtn, (int)EFunctionId.Talent);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_LuckDrawBtn, (int)EFunctionId.混沌探索);
    }

    public override int GetPageId()
    {
        return (int)EPageId.PromptPage;
    }

    public void OnBtn_1Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.YzFunc, true))
        {
            return;
        }

        // The option object comes from TmpSvc and is filled in before ReplacePage, so the lobby
        // pattern and practice session id are already set when the carbon select page opens.
        var option = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        option.LobbyPattern = Lobby_LobbyPattern.SoloStory;
        option.SelectCarbonSessionId = CarbonSvc.PRACTICE_SESSION_ID;
        ReplacePage((int)EPageId.CarbonSelectPage, null);
    }

    public void OnBtn_2Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Card, true))
        {
            return;
        }

        ReplacePage((int)EPageId.ChaHandBookPage, null);
    }

    public void OnBtn_3Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Talent, true))
        {
            return;
        }

        // The talent page receives the index returned by EquipCardSvc.GetDefaultIdx as its
        // argument.
        ReplacePage((int)EPageId.TalentEditPage, Singleton<EquipCardSvc>.Instance.GetDefaultIdx());
    }

    public void OnBtn_4Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.混沌探索, true))
        {
            return;
        }

        // The draw page receives a parameter object whose PageType is None.
        ReplacePage((int)EPageId.LuckDrawPage, new LuckDrawPage.Param { PageType = LuckDrawPage.EPageType.None });
    }
}
