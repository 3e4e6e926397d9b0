/*
 * Serves two views from one page, chosen by a bool argument. True shows the help text from client
 * string _ClientStringId with both separators hidden. False hides the text and lists rank-tier
 * reward cells followed by top-N reward cells.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using UnityEngine;
using UnityEngine.UI;

class RankManualPage : CmtPageBaseScript
{
    [SerializeField]
    private Text _Text;

    [SerializeField]
    private Text _Title;

    /// <summary>
    /// 138 is used unless the inspector sets another id.
    /// </summary>
    [SerializeField]
    private int _ClientStringId = 138;

    [SerializeField]
    private RankRewardsCell _Cell;

    [SerializeField]
    private RankTopRewardsCell _TopCell;

    [SerializeField]
    private Transform _Content;

    [SerializeField]
    private Transform _Split;

    [SerializeField]
    private Transform _Split2;

    public override int GetPageId()
    {
        return 61;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // The argument must be a boxed bool.
        bool isShowManual = (bool)arg;
        if (isShowManual)
        {
            _Split.gameObject.SetActive(false);
            _Split2.gameObject.SetActive(false);
            _Title.text = RichString.说明;
            _Text.text = ClientStringCfgCollection.Instance.GetContentById(_ClientStringId);
        }
        else
        {
            _Text.gameObject.SetActive(false);
            _Title.text = RichString.奖励列表;

            var dic = DuanWeiLvCfgCollection.Instance.GetCfgMap();
            // Cells follow the enumeration order of the map's Values.
            foreach (DuanWeiLvInfo info in dic.Values)
            {
                _Content.AddChildFromPrefab<RankRewardsCell>(_Cell.gameObject).SetData(info);
            }
            // Moves the second separator after the tier cells, so it sits between them and the
            // top-N cells added next.
            _Split2.SetAsLastSibling();

            var dic2 = DuanWeiTopNAwardsCfgCollection.Instance.GetCfgMap();
            foreach (DuanWeiTopNAwardsInfo info in dic2.Values)
            {
                _Content.AddChildFromPrefab<RankTopRewardsCell>(_TopCell.gameObject).SetData(info);
            }
        }
    }
}
