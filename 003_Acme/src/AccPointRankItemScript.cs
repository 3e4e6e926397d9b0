/*
 * Rank list row that also shows a tier badge. After the base row is filled, the entry's value is
 * mapped to a tier level by the tier config, and that level is mapped to its sprite.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 个人ACC 排行
/// </summary>
class AccPointRankItemScript : RankItemScript
{
    [SerializeField]
    Image _DuanWei;

    /// <summary>
    /// 根据数据设置本条目显示
    /// </summary>
    /// <param name="data">数据</param>
    public override void SetData(RankElem data)
    {
        base.SetData(data);
        //需要根据数据，设置段位信息
        _DuanWei.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<DuanWeiLvCfgCollection>.Instance.GetDuanWeiLvInfoByExp(data.Val));
    }
}
