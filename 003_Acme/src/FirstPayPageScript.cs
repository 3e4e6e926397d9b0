/*
 * Shows the reward items of the 首冲任务 achievement row, and sends the player on to currency
 * purchase.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

internal class FirstPayPageScript : CmtPageBaseScript
{
    public UnityEngine.Transform _ItemContent;

    protected override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // Previous cells are cleared, so entering the page again does not duplicate the rewards.
        _ItemContent.DestroyChildren();
        var tidCnts = Singleton<ArcheivCfgCollection>.Instance.GetCfgRow(CertainAcheivId.首冲任务).Awards;
        foreach (var tidCnt in tidCnts)
        {
            var item = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
            item.SetData(tidCnt.Tid, tidCnt.Cnt);
            item.HideName();
        }
    }

    public void OnBuyCurrencyBtnClicked()
    {
        // The page closes itself before BuyCurrencyPage is shown under TopPageRoot.
        OnBackPage();
        var root = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.BuyCurrencyPage, false, root, false);
    }

    public override int GetPageId()
    {
        return (int)EPageId.FirstPayPage;
    }
}
