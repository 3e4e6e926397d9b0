using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 积分赛积分排行item
/// </summary>
class RankItemScript : EnhancedScrollerCellView
{
    /// <summary>
    /// 背景框路径
    /// </summary>
    readonly string Bg_IMAGE_PATH = "Textures/UI/Common/Common_ItemBg{0}";
    #region 属性字段
    /// <summary>
    /// 背景图片
    /// </summary>
    public Image _Bg;

    /// <summary>
    /// 排名图片
    /// </summary>
    public Image _RankImg;

    /// <summary>
    /// 排名文本
    /// </summary>
    public Text _RankTxt;

    /// <summary>
    /// 头像父对象
    /// </summary>
    public RectTransform _HeadContent;

    /// <summary>
    /// 等级文本
    /// </summary>
    public Text _Lv;

    /// <summary>
    /// 玩家昵称
    /// </summary>
    public Text _Name;

    /// <summary>
    /// acc显示值
    /// </summary>
    public Text _Val;

    /// <summary>
    /// 初始背景图片
    /// </summary>
    Sprite _DefaultBg;

    /// <summary>
    /// 是否已记录初始背景
    /// </summary>
    bool _DefaultBgSaved;
    #endregion

    #region 公共方法
    /// <summary>
    /// 根据数据设置本条目显示
    /// </summary>
    /// <param name="data">数据</param>
    public virtual void SetData(RankElem data)
    {
        // Removes the previous head before adding a new one, because cells can be reused.
        _HeadContent.DestroyChildren();
        Singleton<HelpSvc>.Instance
            .AddHead(_HeadContent)
            .SetHead(data.PlayerHead)
            .SetCb((x) =>
            {
				var canvas = CmtSceneScript.Instance.TopPageRoot;
				// Tapping the head opens page 79 for this player on the top page root.
				CmtSceneScript.Instance.PageContainer.ShowPage(79,
					data.PlayerId, canvas, false);
            });

        _Name.text = data.PlayerName;

        // The level text is always cleared in both SetData overloads.
        _Lv.text = string.Empty;

        SetRank(data.Ranking);

        _Val.text = data.Val.ToString();
    }

    /// <summary>
    /// 根据数据设置本条目显示
    /// </summary>
    /// <param name="player">玩家数据</param>
    /// <param name="ranking">排名</param>
    /// <param name="val">显示值</param>
    public void SetData(Global_SimplePlayerData player, int ranking, int val)
    {
        _HeadContent.DestroyChildren();
        Singleton<HelpSvc>.Instance
            .AddHead(_HeadContent)
            .SetHead(player.HeadId)
            .SetCb(x =>
            {
				var canvas = CmtSceneScript.Instance.TopPageRoot;
				CmtSceneScript.Instance.PageContainer.ShowPage(79,
					player.PlayerId, canvas, false);
            });

        _Name.text = player.NickName;

        _Lv.text = string.Empty;

        SetRank(ranking);

        _Val.text = val.ToString();
    }

    /// <summary>
    /// 设置排名
    /// </summary>
    /// <param name="ranking">排名</param>
    void SetRank(int ranking)
    {
        // Ranks 1 to 3 use a medal image and the matching background, Common_ItemBg1 to
        // Common_ItemBg3. Other ranks show plain text. A rank of 0 or below also takes this
        // branch.
        if (!_DefaultBgSaved)
        {
            _DefaultBg = _Bg.sprite;
            _DefaultBgSaved = true;
        }
        if (ranking <= 3)
        {
            //前三展示特殊图片
            _RankImg.sprite = Singleton<HelpSvc>.Instance.GetRankingImg(ranking);
            _RankTxt.text = string.Empty;
            _Bg.sprite = Resources.Load<Sprite>(string.Format(Bg_IMAGE_PATH, ranking));
        }
        else
        {
            // The background is reset to the cell's initial one, so a reused cell drops any top-3
            // background.
            _Bg.sprite = _DefaultBg;
            _RankImg.SetEmpty();
            _RankTxt.text = ranking.ToString();
        }
    }
    #endregion
}
