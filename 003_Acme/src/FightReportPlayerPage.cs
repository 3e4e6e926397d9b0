/*
 * Hands the PlayerEntity from its Param to ReportComp, together with this page's Exit as a
 * callback, so the component can close the page; it registers no events.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;

class FightReportPlayerPage : PageBase
{
    [SerializeField]
    public ReportPlayer ReportComp;
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        FightReportPlayerPage.Param tempData = data as FightReportPlayerPage.Param;
        ReportComp.SetData(tempData.Player, Exit);
    }

    public override void Register()
    {
       
    }

    public override void UnRegister()
    {
        
    }

    public class Param : UIData.DataBase
    {
        public PlayerEntity Player;
    }
}
