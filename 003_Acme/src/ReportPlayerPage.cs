/*
 * Hosts ReportPlayer: the page argument is the player to report, or null if it isn't a
 * PlayerEntity, and OnBackPage is passed as the callback so the page closes once the report
 * finishes.
 */
using Acme.Client.Entities;
using UnityEngine;
using UnityEngine.UI;

class ReportPlayerPage : CmtPageBaseScript
{
    [SerializeField]
    public ReportPlayer ReportComp;

    public override int GetPageId()
    {
        return 73;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        ReportComp.SetData(arg as PlayerEntity, OnBackPage);
    }
}
