using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One player's row on the team PvP result page: the team and its total assets, which decide the
/// ranking, beside the player's name and own assets.
/// </summary>
internal class FightPvpTeamInfoCell : MonoBehaviour
{
    [SerializeField] private Image _TeamImage;
    [SerializeField] private Image _RankImage;
    [SerializeField] private Text _NameText;
    [SerializeField] private Text _AssetText;
    [SerializeField] private Text _TeamAssetText;

    public void SetData(FightPlayerResult result)
    {
        _TeamImage.sprite = Singleton<HelpSvc>.Instance.GetImg_Team(result.TeamId);
        _RankImage.sprite = Singleton<HelpSvc>.Instance.GetRankingImg(result.Ranking);
        _NameText.text = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(result.SeatId).GetName();
        _AssetText.text = result.Asset.ToString();
        _TeamAssetText.text = result.TeamAsset.ToString();
    }
}
