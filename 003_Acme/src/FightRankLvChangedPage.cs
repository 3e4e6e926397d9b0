using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using UIData;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the rank (段位) before and after a PvP fight and the rewards of a rank-up; closing it
/// continues the fight-over page flow.
/// </summary>
internal class FightRankLvChangedPage : PageBase
{
    /// <summary>
    /// The ranks before and after the fight, and the rank-up rewards RankSvc handed over.
    /// </summary>
    public class Param : DataBase
    {
        public DuanWeiLvInfo Pre;
        public DuanWeiLvInfo Cur;
        public List<TC> Rewards;
    }

    [SerializeField] private Image _PreImage;
    [SerializeField] private Text _PreNameText;
    [SerializeField] private Image _CurImage;
    [SerializeField] private Text _CurNameText;
    [SerializeField] private GameObject _RewardsContent;
    [SerializeField] private ItemScript _ItemPrefab;

    public override void Enter(DataBase data)
    {
        base.Enter(data);
        var param = (Param)data;
        _PreImage.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(param.Pre);
        _PreNameText.text = param.Pre.Name;
        _CurImage.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(param.Cur);
        _CurNameText.text = param.Cur.Name;
        foreach (TC tc in param.Rewards)
        {
            ItemScript itemScript = Instantiate(_ItemPrefab);
            itemScript.SetData(tc.Tid, tc.Cnt);
            itemScript.transform.SetParent(_RewardsContent.transform, false);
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
