/*
 * Fills the details panel for a practice carbon: after the base refresh it shows the pass tips and
 * splits the seated robots into teammate and opponent name lists by comparing each seat's group
 * with the player's own group. The choose button reports a statistics action, steps back from this
 * page and opens the character selection page in solo story mode. The story details page derives
 * from this class and reuses its refresh.
 */
using Acme.Client.Svc;
using UnityEngine;
using UnityEngine.UI;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

class CarbonDetailsPage_Practice : CarbonDetailsPageBase
{
    [SerializeField]
    protected Text _PassTipsText;
    [SerializeField]
    protected GameObject _TeamRoot;
    public GameObject TeammateRoot;
    public Text TeammateText;
    public Text OpponentText;



    protected override void Refresh()
    {
        base.Refresh();

        _PassTipsText.text = mCarbonInfo.PassTips;

        RefreshTeam();
    }
    protected void RefreshTeam()
    {

        int selfGroupId = mCarbonInfo.GetSelfGroupId();

        string teammateText = string.Empty;
        string opponentText = string.Empty;
        int teammateCount = 0;
        // SeatRobotDict maps seat id to robot config id; 0 marks a seat without a robot, and
        // robots with no config row are skipped. Example: seats {2: A, 3: B} with only seat 2 in
        // the player's group give teammate text "A " and opponent text "B ", since every name
        // carries a trailing space.
        foreach (var seatData in mCarbonInfo.SeatRobotDict)
        {
            if (seatData.Value != 0)
            {
                RobotInfo robotInfo = RobotCfgCollection.Instance.GetCfgRow(seatData.Value);

                int groupId = mCarbonInfo.GetGroupIdBySeatId(seatData.Key);

                if (robotInfo != null)
                {
                    if (groupId != selfGroupId)
                    {
                        opponentText += robotInfo.NickName + " ";
                    }
                    else
                    {
                        ++teammateCount;
                        teammateText += robotInfo.NickName + " ";
                    }
                }
            }
        }

        // The teammate row is hidden when there are no teammates and shown otherwise, on every
        // refresh.
        if (teammateCount == 0)
        {
            TeammateRoot.SetActive(false);
        }
        else
        {
            TeammateRoot.SetActive(true);
        }
        TeammateText.text = teammateText;
        // The opponent text is written even when empty, which clears names left from an earlier
        // refresh.
        OpponentText.text = opponentText;
    }

    #region Response
    public void OnChoosePlayerBtn()
    {
        StatisticsSvc.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.进入第二关_角色_选择));

        // BackPage runs before ShowPage, so the step back is done before the selection page is
        // shown.
        PageContainer.BackPage();
        ShowPage((int)EPageId.ChaSelectPage, Lobby_LobbyPattern.SoloStory, false);
    }
    #endregion

    public override int GetPageId()
    {
        return (int)EPageId.CarbonDetailsPage_Practice;
    }
}
