/*
 * Adds the player's score to the base PvE result page, read from the same seat-keyed award entry
 * the base uses.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

internal class FightPveResultPage_MoWang : FightPveResultPageBase
{
    [SerializeField] private Text _ScoreText;

    protected override void RefreshFightRst()
    {
        base.RefreshFightRst();
        _ScoreText.text = mFightRst.FightAwardDetailDic[Singleton<FightSvc>.Instance.GetSelfSeatId()].Score.ToString();
    }
}
