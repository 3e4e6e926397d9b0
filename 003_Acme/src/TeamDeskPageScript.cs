/*
 * Team desk page: it adds a change-team button that is hidden while the desk is matching and that
 * sends a change-team request, showing a server-error toast if the request fails.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 组队房间页面脚本 与其他房间差异只有换队操作
/// </summary>
class TeamDeskPageScript : DeskPageScript
{
    [SerializeField]
    private Button ChangeTeamBtn;
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // mCurDesk is set by the base EnterPage, which is why this check runs after it.
        if (mCurDesk.IsMatching())
            this.ChangeTeamBtn.gameObject.SetActive(false);
    }

    public void OnChangeTeamBtnClicked()
    {
        Singleton<LobbySvc>.Instance.ReqChangeTeam((protoData) =>
         {
             // Only failures are handled here, with a server-error toast; a successful reply needs
             // no further action in this method.
             if (!protoData.ErrCode.CheckIsSucc())
             {
                 AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                 return;
             }

         });
    }

    public override int GetPageId()
    {
        return (int)EPageId.TeamDeskPage;
    }
}
