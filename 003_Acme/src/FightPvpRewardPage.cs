using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UIData;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The own seat's PvP awards after the result page; closing it continues the fight-over page
/// flow.
/// </summary>
internal class FightPvpRewardPage : PageBase
{
    [SerializeField] private Image _RewardBgImage;
    [SerializeField] private GameObject _RewardsContent;
    [SerializeField] private ItemScript _ItemPrefab;

    public override void Enter(DataBase data)
    {
        base.Enter(data);
        var info = Singleton<FightSvc>.Instance.GameResultInfo;
        FightPlayerResult self;
        // A watcher has no seat in the result and sees an empty page.
        if (info.FightPlayerResultDic.TryGetValue(info.SelfSeatId, out self))
        {
            _RewardBgImage.sprite = Singleton<HelpSvc>.Instance.GetImg_RewardBg(self.Ranking);
        }
        FightAwardDetail detail;
        if (info.FightAwardDetailDic.TryGetValue(info.SelfSeatId, out detail))
        {
            foreach (TC tc in detail.AwardItems)
            {
                ItemScript itemScript = Instantiate(_ItemPrefab);
                itemScript.SetData(tc.Tid, tc.Cnt);
                itemScript.transform.SetParent(_RewardsContent.transform, false);
            }
        }
    }

    public override void Exit()
    {
        base.Exit();
        FightPageMgr.Instance.FightOverPopPage();
    }

    public void OnBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
