/*
 * Fills one row of the PvP result page from a FightPlayerResult: both ranking images come from
 * HelpSvc by Ranking, the name from the fight player model at the result's seat, and money and
 * assets are shown as plain numbers.
 */
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One player's row on the PvP result page: ranking, name, cash and total assets.
/// </summary>
internal class FightPvpSingleInfoCell : MonoBehaviour
{
    [SerializeField] private Image _RankBgImage;
    [SerializeField] private Image _RankImage;
    [SerializeField] private Text _NameText;
    [SerializeField] private Text _MoneyText;
    [SerializeField] private Text _AssetText;

    public void SetData(FightPlayerResult result)
    {
        _RankBgImage.sprite = Singleton<HelpSvc>.Instance.GetImg_RankBg(result.Ranking);
        _RankImage.sprite = Singleton<HelpSvc>.Instance.GetRankingImg(result.Ranking);
        _NameText.text = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(result.SeatId).GetName();
        // Plain ToString adds no digit grouping, so 12000 reads as 12000.
        _MoneyText.text = result.Money.ToString();
        _AssetText.text = result.Asset.ToString();
    }
}
