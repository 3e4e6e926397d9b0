/*
 * Shows the PvP result. Enter picks the single-player or team layout from the lobby pattern, then
 * sets the turn count and map name. Both layouts sort the player results by ranking, add one info
 * cell per player, and place each player's 3D model at a slot from GetPlayerPos. After a
 * one-second delay, each model plays a win animation for rank 1 or a lose animation otherwise. Any
 * click plays the sound and exits at once, popping the page through FightPageMgr.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using UIData;
using UnityEngine;
using UnityEngine.EventSystems;

internal class FightPvpResultPage : PageBase, IPointerClickHandler
{
    [SerializeField] private GameObject Content;
    [SerializeField] private GameObject SingleTitleGo;
    [SerializeField] private GameObject TeamTitleGo;
    [SerializeField] private FightPvpSingleInfoCell _FightPvpSingleInfoCellPrefab;
    [SerializeField] private FightPvpTeamInfoCell _FightPvpTeamInfoCellPrefab;

    // 地图的名称
    [SerializeField] private UnityEngine.UI.Text MapNameText;
    [SerializeField] private UnityEngine.UI.Text TurnText;
    /// <summary>
    /// Centre slot for player models; GetPlayerPos spreads other slots along X from here.
    /// </summary>
    private Vector3 ModelPos = new Vector3(0, -300, -200);
    private Vector3 ModelScale = new Vector3(100, 100, 100);


    public void Start()
    {
    }

    // 初始化结算页面
    public override void Enter(DataBase data)
    {
        base.Enter(data);
        var info = Singleton<FightSvc>.Instance.GameResultInfo;

        // Patterns not listed build no cells or models, but the turn and map texts below are still
        // set.
        switch (info.Pattern)
        {
            case Acme.Protoes.Lobby_LobbyPattern.Arena:
            case Acme.Protoes.Lobby_LobbyPattern.Freedom:
            case Acme.Protoes.Lobby_LobbyPattern.JiDou:
            case Acme.Protoes.Lobby_LobbyPattern.XiuXian:
                RefreshSingle();
                break;
            case Acme.Protoes.Lobby_LobbyPattern.Group:
                RefreshTeam();
                break;
        }

        // Fills the turn count into the RichString format.
        TurnText.text = string.Format(RichString.X回合, info.GGTurn);
        MapNameText.text = Singleton<FightSvc>.Instance.GetMapMgr().ExclCfg.VisibleName;
    }

    // 加载单下结算页面
    private void RefreshSingle()
    {
        SingleTitleGo.SetActive(true);
        TeamTitleGo.SetActive(false);
        // Ascending by ranking, so rank 1 comes first; OrderBy is stable, so tied ranks keep the
        // dictionary's enumeration order.
        var kvList = Singleton<FightSvc>.Instance.GameResultInfo.FightPlayerResultDic.OrderBy(i => i.Value.Ranking).ToList();
        // Slots are matched to players by index in this sorted order.
        var posList = GetPlayerPos(kvList.Count);
        int index = 0;
        foreach (var kv in kvList)
        {
            var item = Instantiate(_FightPvpSingleInfoCellPrefab);
            item.SetData(kv.Value);
            item.transform.SetParent(Content.transform, false);

            // 创建角色
            CreatePlayer(kv.Value.SeatId, posList[index], kv.Value.Ranking);
            index++;
        }
    }

    // 加载组队结算页面
    private void RefreshTeam()
    {
        TeamTitleGo.SetActive(true);
        SingleTitleGo.SetActive(false);

        // Same order and slot assignment as the single layout; only the cell prefab and title
        // differ.
        var kvList = Singleton<FightSvc>.Instance.GameResultInfo.FightPlayerResultDic.OrderBy(i => i.Value.Ranking).ToList();
        var posList = GetPlayerPos(kvList.Count);
        int index = 0;
        foreach (var kv in kvList)
        {
            var item = Instantiate(_FightPvpTeamInfoCellPrefab);
            item.SetData(kv.Value);
            item.transform.SetParent(Content.transform, false);

            // 创建角色
            CreatePlayer(kv.Value.SeatId, posList[index], kv.Value.Ranking);
            index++;
        }
    }

    // 在界面中创建角色模型
    public GameObject CreatePlayer(int seatId, Vector3 pos, int rank)
    {
        // The player view comes from the object pool rather than a new instance.
        var playerScript = GameObjectPoolManager.Instance.NewFightPlayer();

        var playerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
        // Uses the first object tagged "UICamera"; if none exists, indexing [0] throws.
        var cameraGO = GameObject.FindGameObjectsWithTag("UICamera")[0];

        playerScript.Init(playerModel, Vector3.zero, cameraGO.transform, Fight_RoomType.MapRoom);

        Singleton<ActivitySvc>.Instance.Dress_黑化魔王(Singleton<LobbySvc>.Instance.CurDeskModel, playerModel.Seater, playerScript.ChaFbx);

        // Layer 5 is Unity's built-in UI layer, applied to the model and every child.
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(playerScript.gameObject, 5);

        playerScript.SetPlayerActive(true);
        playerScript.HideHeadAnimation();

        // 修改角色的位置、缩放
        playerScript.transform.SetParent(transform, false);
        playerScript.transform.localPosition = pos;
        playerScript.transform.localScale = ModelScale;
        // A 180-degree turn about Y.
        playerScript.SetPlayerRotation(Quaternion.Euler(0, 180, 0));

        // 执行角色动画
        StartCoroutine(PlayerAnimation(playerScript, rank));

        return playerScript.gameObject;
    }

    // 角色在界面中的动画
    private IEnumerator PlayerAnimation(FightPlayerView playerScript, int rank)
    {
        yield return new WaitForSeconds(1f);
        // Only rank 1 wins; if several players share rank 1, each of them plays the win animation.
        if (rank != 1)
        {
            playerScript.Loose(null);
        }
        else
        {
            playerScript.Win(null);
        }
    }

    // 根据玩家的数量处理玩家的位置
    private List<Vector3> GetPlayerPos(int num)
    {
        List<Vector3> res = new List<Vector3>();
        // Positions are symmetric around ModelPos on X. Example: 2 players give X of -100 and 100,
        // 3 give -200, 0 and 200, and 4 give -300, -100, 100 and 300. Any other count gives an
        // empty list.
        if (num == 1)
        {
            res.Add(ModelPos);
        }
        else if (num == 2)
        {
            res.Add(ModelPos - new Vector3(100, 0, 0));
            res.Add(ModelPos - new Vector3(-100, 0, 0));
        }
        else if (num == 3)
        {
            res.Add(ModelPos - new Vector3(200, 0, 0));
            res.Add(ModelPos);
            res.Add(ModelPos - new Vector3(-200, 0, 0));
        }
        else if (num == 4)
        {
            res.Add(ModelPos - new Vector3(300, 0, 0));
            res.Add(ModelPos - new Vector3(100, 0, 0));
            res.Add(ModelPos - new Vector3(-100, 0, 0));
            res.Add(ModelPos - new Vector3(-300, 0, 0));
        }

        return res;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Unlike the PvE page, no animation gate applies here; the first click exits.
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        Exit();
    }

    public override void Exit()
    {
        base.Exit();
        FightPageMgr.Instance.FightOverPopPage();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }
}
