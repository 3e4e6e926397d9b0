/*
 * A page wrapper for the VIP boards. It reports its page id and opens the currency purchase page
 * from its button.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

class VipShowBoardsPageScript : CmtPageBaseScript
{
	[SerializeField] VipShowBoardsScript _VipBoards;
	public void OnBuyCurrencyBtnClicked()
	{
		ShowPage((int)EPageId.BuyCurrencyPage, true, true);
	}
    public override int GetPageId()
    {
        return (int)EPageId.VipBoardsPage;
    }
}
