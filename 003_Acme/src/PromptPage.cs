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
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_PracticeBtn, ComGame_Page.RichVacancyGrid);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_CharacterBtn, ComGame_Page.RichCharacter);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_TalentBtn, ComGame_Page.RichGallerySkill);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_LuckDrawBtn, ComGame_Page.RichLuckDrawConfig);
    }

    public override int GetPageId()
    {
        return (int)eMgrPageType.RichPromptPage;
    }

    /// <summary>
    /// Each button checks its feature is open and returns early when it is not. The true argument
    /// is passed with that check.
    /// </summary>
    public void OnBtn_1Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen(ComGame_Page.RichVacancyGrid, true))
        {
            return;
        }

        // The practice flow stores its lobby options in a shared temp entry before switching to
        // mode selection, which reads them from there.
        var option = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        option.LobbyPattern = Lobby_LobbyPattern.AI;
        option.SelectCarbonSessionId = CarbonSvc.PRACTICE_SESSION_ID;
        ReplacePage((int)eMgrPageType.RichModeSelectPage, null);
    }

    public void OnBtn_2Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen(ComGame_Page.RichCharacter, true))
        {
            return;
        }

        ReplacePage((int)eMgrPageType.RichRoleIncReviewPage, null);
    }

    public void OnBtn_3Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen(ComGame_Page.RichGallerySkill, true))
        {
            return;
        }

        // The talent page opens on the default index taken from the equip card service.
        ReplacePage((int)eMgrPageType.RichTalent, Singleton<EquipCardSvc>.Instance.GetDefaultIdx());
    }

    public void OnBtn_4Clicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen(ComGame_Page.RichLuckDrawConfig, true))
        {
            return;
        }

        // The luck draw page needs a parameter object, here with no specific page type.
        ReplacePage((int)eMgrPageType.RichLuckDrawPage, new LuckDrawPage.Param { PageType = LuckDrawPage.EPageType.None });
    }
}
