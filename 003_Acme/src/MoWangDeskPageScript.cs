/*
 * Desk page for the MoWang room; it differs from the base desk page here only in the page id it
 * reports.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 魔王房间页面脚本 与普通有与众不同的地方
/// </summary>
class MoWangDeskPageScript : DeskPageScript
{
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
    }

    public override int GetPageId()
    {
        return (int)EPageId.MoWangDeskPage;
    }
}
