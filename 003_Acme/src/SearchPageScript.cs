/*
 * Desk search page of the community scene. It lists lobby desks either for one play pattern or,
 * when a password is set, across all modes by that password. mParam holds the current pattern and
 * password; tab clicks, the password popup and Refresh all read and change it. Each path ends in
 * Refresh, which picks the request and feeds the reply to the grid. EnterPage chooses the initial
 * tab, and ExitPage removes the two event subscriptions.
 */
using Acme.Client.Entities;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class SearchPageScript : CmtPageBaseScript
{
    [SerializeField]
    private TabGroupScript _TabGroup;
    [SerializeField]
    private TabButtonScript _SearchTab;
    [SerializeField]
    private TabButtonScript _NianShouTab;
    [SerializeField]
    private Search_QueryItemGridScript _QueryItemGrid;
    [SerializeField]
    private GameObject _CreateDeskNode;
    [SerializeField]
    private SearchOptionPage _SearchOptionPage;

    /// <summary>
    /// Defaults to no password and the Freedom pattern; replaced when EnterPage gets an argument.
    /// </summary>
    private Param mParam = new Param();

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        CmtSceneScript.Instance.HeadBarIsActive = true;
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;

        // Subscribed before the default tab is chosen, so a selection event raised while setting
        // it reaches the handler.
        _TabGroup.TabButtonSelectedEvent += _TabGroup_TabButtonSelectedEvent;
        // A non-null arg replaces mParam, so callers must pass a Param.
        if (arg != null)
        {
            mParam = arg as Param;
        }

        // Without a password the start tab follows the pattern; a pattern with no case leaves the
        // tab group's own default.
        if (string.IsNullOrEmpty(mParam.TmpPwd))
        {
            switch (mParam.Pattern)
            {
                case Lobby_LobbyPattern.Freedom:
                    _TabGroup.SetDefaultTab("Freedom");
                    break;
                case Lobby_LobbyPattern.Group:
                    _TabGroup.SetDefaultTab("Group");
                    break;
                case Lobby_LobbyPattern.JiDou:
                    _TabGroup.SetDefaultTab("JiDou");
                    break;
                case Lobby_LobbyPattern.MoWang:
                    _TabGroup.SetDefaultTab("MoWang");
                    break;
                case Lobby_LobbyPattern.XiuXian:
                    _TabGroup.SetDefaultTab("XiuXian");
                    break;
                case Lobby_LobbyPattern.NianShou:
                    _TabGroup.SetDefaultTab("NianShou");
                    break;
                default:
                    break;
            }
        }
        else//直接进入PWDTab
        {
            _TabGroup.SetDefaultTab("PwdSearch");
        }
    }

    protected override void ExitPage()
    {
        _TabGroup.TabButtonSelectedEvent -= _TabGroup_TabButtonSelectedEvent;
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;

        base.ExitPage();
    }

    public override int GetPageId()
    {
        return 13;
    }

    public void OnRefreshBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Refresh();
    }

    public void OnQuickJoinBtnClicked()
    {
        // The character choice comes from the shared CreateOrJoinDeskOption record, created on
        // first use.
        var db = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();

        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        // The reply only hides the loading overlay; nothing else here acts on it.
        Singleton<LobbySvc>.Instance.ReqQuickEnterDesk(db.ChaId, mParam.Pattern, string.Empty, string.Empty,
            protoData =>
            {
                AppEnv.Instance.TopGUI.HideLoading();
            }
            );
    }

    public void OnSearchBtnClicked()
    {
        // The popup is added under the top page root. Its callback stores the password and
        // refreshes, which switches to password search.
        var pageObj = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<SearchOptionPage>(_SearchOptionPage.gameObject);
        pageObj.SetData(pwd =>
        {
            mParam.TmpPwd = pwd;
            Refresh();
        });
    }

    public void OnCreateDeskBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var prefab = Resources.Load<GameObject>("Prefabs/CmtScene/ChaSelectPage/DeskRuleSettingPage");
        var page = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<DeskRuleSettingPage>(prefab);
        page.Init();
    }

    private void Refresh()
    {
        // The NianShou tab is shown only while the named time-limited activity has not expired at
        // the time service's current time.
        _NianShouTab.gameObject.SetActive(!Singleton<TimeLimitActivityCfgCollection>.Instance.IsExpired("世界BOSS", Singleton<TimeSvc>.Instance.Now()));
        // A stored password takes priority: the search tab is revealed and selected, and the
        // search runs across all modes.
        if (!string.IsNullOrEmpty(mParam.TmpPwd))
        {
            _SearchTab.gameObject.SetActive(true);
            _TabGroup.SelectTabByTag("PwdSearch", false);
            ReqSearchDesksInAllMode(mParam.TmpPwd);
        }
        else
        {
            _SearchTab.gameObject.SetActive(false);
            ReqSearchDesks(mParam.Pattern, string.Empty);
        }
    }

    private void _TabGroup_TabButtonSelectedEvent(TabButtonScript tabBtn)
    {
        var tag = tabBtn.Tag;
        // Any tab other than PwdSearch clears the password. For example, with password "abc"
        // active, clicking Group empties it and sets the Group pattern; Refresh then hides the
        // search tab and lists Group desks.
        if (tag != "PwdSearch")
        {
            mParam.TmpPwd = string.Empty;
        }

        switch (tag)
        {
            case "Freedom":
                mParam.Pattern = Lobby_LobbyPattern.Freedom;
                break;
            case "Group":
                mParam.Pattern = Lobby_LobbyPattern.Group;
                break;
            case "JiDou":
                mParam.Pattern = Lobby_LobbyPattern.JiDou;
                break;
            case "MoWang":
                mParam.Pattern = Lobby_LobbyPattern.MoWang;
                break;
            case "XiuXian":
                mParam.Pattern = Lobby_LobbyPattern.XiuXian;
                break;
            case "NianShou":
                mParam.Pattern = Lobby_LobbyPattern.NianShou;
                break;
            // Unlisted tags, including PwdSearch, leave the pattern unchanged.
            default:
                break;
        }
        Refresh();
    }

    /// <summary>
    /// Looks up desks of one pattern; the overlay is hidden after the grid is filled.
    /// </summary>
    private void ReqSearchDesks(Lobby_LobbyPattern parttern, string tPwd = "")
    {
        var opt = new LobbySvc.ReqSearchDesksOption(parttern, string.Empty, tPwd, 4);
        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        Singleton<LobbySvc>.Instance.ReqSearchDesks(opt, protoData =>
        {
            AddDesks(protoData.DeskDataList);
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    /// <summary>
    /// Password lookup; unlike ReqSearchDesks, no pattern is sent.
    /// </summary>
    private void ReqSearchDesksInAllMode(string pwd)
    {
        AppEnv.Instance.TopGUI.ShowLoading(10.0f, 0.5f);
        Singleton<LobbySvc>.Instance.ReqSearchDesksWithPwd(pwd, protoData =>
        {
            AddDesks(protoData.DeskDataList);
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    private void AddDesks(List<Lobby_DeskBaseData> desks)
    {
        // The create-desk prompt appears only when the reply has no desks.
        _CreateDeskNode.SetActive(desks.Count == 0);
        _QueryItemGrid.SetData(desks);
    }

    private void OnEnterFightSceneEvent()
    {
        // Entering a fight scene from this page raises the community StartLoading event with no
        // payload.
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.StartLoading, null);
    }

    internal class Param
    {
        public string TmpPwd = string.Empty;
        public Lobby_LobbyPattern Pattern = Lobby_LobbyPattern.Freedom;
    }
}
