/*
 * Shows the tower challenge screen. Floors are stacked from prefabs, and the tower is scrolled so
 * the player's floor is in view. When a floor reward is waiting, the player figure climbs one
 * floor and the reward page opens. InitData loads the values from the carbon service and config
 * tables, and it must run before the info panel and the floors are built. Positioning waits for
 * layout in a coroutine. The challenge button sends a request for the current carbon, which a
 * number typed into the input field can replace.
 */
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System.Collections;
using System.Collections.Generic;
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;


class TianJiTowerPage : CmtPageBaseScript
{
    [SerializeField]
    private Transform _TowerSpire;

    [SerializeField]
    private Transform _TowerBodyTransform;

    [SerializeField]
    private TowerFloor _OddTowerFloor;

    [SerializeField]
    private TowerFloor _EvenTowerFloor;

    [SerializeField]
    private Transform _FloorContent;

    [SerializeField]
    private GameObject _PlayerView;

    [SerializeField]
    private Transform _Tower;

    [SerializeField]
    private Image _RaycastTargetImage;

    [SerializeField]
    private GameObject _TowerEaves;

    [SerializeField]
    private Transform _TowerEavesContent;

    /// <summary>
    /// True when the service reports a receivable tower carbon, meaning a non-zero id. It decides
    /// whether the climb animation plays.
    /// </summary>
    bool mIsCanReceive;

    /// <summary>
    /// Zero-based floor index of the carbon to challenge, used to index mTowerFloorList.
    /// </summary>
    int mFloorIdx;

    int mReceiveCarbonId;

    int mChallengeCarbonId;

    [SerializeField]
    GameObject _CarbonInfo;

    [SerializeField]
    private Text _TurnText;

    [SerializeField]
    private Text _CarbonNameText;

    [SerializeField]
    private Text _WinConditionText;

    [SerializeField]
    private Transform _RewardsContent;

    [SerializeField]
    private Text _PassTipsText;

    [SerializeField]
    private CharacterHead _CharacterHead;

    [SerializeField]
    private Transform _SelfHeadContent;

    [SerializeField]
    private Transform _EnemyHeadContent;

    [SerializeField]
    private Button _ChallengeBtn;

    protected CarbonInfo mCarbonInfo;

    [SerializeField]
    private InputField _InputField;

    List<TowerFloor> mTowerFloorList = new List<TowerFloor>();

    int mFloorMaxCount = 10;   // 万一打有变化

    int PerFloorImageHeight = 181;   // 每层楼的图片的大小
    /// <summary>
    /// Negative spacing makes floors overlap, so one floor step is 181 - 15 = 166 units.
    /// </summary>
    int Spacing = -15;

    public override int GetPageId()
    {
        return (int)EPageId.TianJiTowerPage;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // Subscribed here and removed in ExitPage, so the loading dispatch only fires while this
        // page is open.
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
        // InitData must come first: InitCarbonInfo reads mCarbonInfo and TowerInit reads
        // mFloorMaxCount.
        InitData();
        InitCarbonInfo();
        TowerInit();
        StartCoroutine(TowerInitFinished());
    }

    protected override void ExitPage()
    {
        base.ExitPage();
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
    }

    void OnEnterFightSceneEvent()
    {
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.StartLoading);
    }

    private void InitData()
    {
        var carbonSvc = Singleton<CarbonSvc>.Instance;
        mFloorMaxCount = carbonSvc.GetTowerMaxCnt();
        mReceiveCarbonId = carbonSvc.GetTowerCanReceiveCarbonId();
        mIsCanReceive = mReceiveCarbonId != 0 ? true : false;
        mChallengeCarbonId = carbonSvc.GetTowerCurChallengeCarbonId();
        mFloorIdx = carbonSvc.GetTowerFloorIdxByCarbonId(mChallengeCarbonId);

        mCarbonInfo = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(mChallengeCarbonId);
    }

    private void TowerInit()
    {
        for(int i = 0; i < mFloorMaxCount; ++i)
        {
            TowerFloor towerFloor;
            // Index 0 uses the even prefab and shows label 1, so the prefabs alternate, with floor
            // 1 using the even one.
            if (i % 2 == 0)
            {
                towerFloor = Instantiate(_EvenTowerFloor);
            }
            else
            {
                towerFloor = Instantiate(_OddTowerFloor);
            }

            towerFloor.transform.SetParent(_FloorContent, false);
            mTowerFloorList.Add(towerFloor);
            towerFloor.SetData(i + 1);
            // One eaves piece is added per floor under its own container, so both containers gain
            // mFloorMaxCount children.
            var towerEaves = Instantiate(_TowerEaves);
            towerEaves.transform.SetParent(_TowerEavesContent, false);
        }
    }

    private IEnumerator TowerInitFinished()
    {
        yield return new WaitForEndOfFrame();   // 需等到UI的位置刷新

        // With 166 units per floor, a default floor index of 3 lowers the tower by 498, and 10
        // floors raise the spire by 1660 so it sits above the top floor.
        var perFloorHight = PerFloorImageHeight + Spacing;
        _Tower.localPosition = new Vector3(_Tower.localPosition.x, _Tower.localPosition.y - perFloorHight * GetPlayerDefaultFloorIdx(), _Tower.localPosition.z);
        _TowerSpire.transform.localPosition = new Vector3(_TowerSpire.localPosition.x, _TowerSpire.localPosition.y + perFloorHight * mFloorMaxCount, _TowerSpire.localPosition.z);

        PlayerInit();
    }

    Vector3 GetPlayerPos(int floorInx)
    {
        var towerFloor = mTowerFloorList[floorInx];
        // Converts the floor's world-space anchor into the tower body's local space. floorInx must
        // be a valid index into mTowerFloorList.
        Vector3 playerPos = _TowerBodyTransform.InverseTransformPoint(towerFloor.GetPlayerPos().transform.position);
        return playerPos;
    }

    private void PlayerInit()
    {
        var playerFloorIdx = GetPlayerDefaultFloorIdx();
        Vector3 playerPos = GetPlayerPos(playerFloorIdx);
        _PlayerView.transform.localPosition = playerPos;

        // When a reward is waiting, the figure starts one floor below and both animations run.
        // Otherwise the raycast image is hidden at once; in the moving case it stays until
        // OnMoveComplete.
        if(IsPlayerMove())
        {
            PlayerMove();
            TowerMove();
        }
        else
        {
            _RaycastTargetImage.gameObject.SetActive(false);
        }
    }

    private void PlayerMove()
    {
        Vector3 playerPos = GetPlayerPos(mFloorIdx);

        Hashtable playerMoveHash = new Hashtable();
        playerMoveHash.Add("time", 2);
        playerMoveHash.Add("islocal", true);
        playerMoveHash.Add("easeType", iTween.EaseType.easeOutQuad);
        playerMoveHash.Add("position", playerPos);
        // iTween calls OnMoveComplete by name on this GameObject, so renaming that method silently
        // drops the callback.
        playerMoveHash.Add("oncomplete", "OnMoveComplete");
        playerMoveHash.Add("oncompletetarget", gameObject);
        iTween.MoveTo(_PlayerView, playerMoveHash);
    }

    private void TowerMove()
    {
        var perFloorHight = PerFloorImageHeight + Spacing;
        var localPosY = _Tower.transform.localPosition.y;
        Hashtable towerMoveHash = new Hashtable();
        towerMoveHash.Add("time", 2);
        towerMoveHash.Add("islocal", true);
        towerMoveHash.Add("easeType", iTween.EaseType.easeOutQuad);
        // The tower scroll has no completion callback. It shares the 2-second easing with the
        // player move and lowers the tower by one floor step of 166.
        towerMoveHash.Add("y", localPosY - perFloorHight);
        iTween.MoveTo(_Tower.gameObject, towerMoveHash);

    }

    void OnMoveComplete()
    {
        // The reward page opens first, then the raycast image is hidden.
        PopReceivePave();
        _RaycastTargetImage.gameObject.SetActive(false);
    }

    private void PopReceivePave()
    {
        Debug.Log("XXXXXXXXXXXXXXXXXX");
        ShowPage((int)EPageId.TianJiTowerRewardPage);
    }

    int GetPlayerDefaultFloorIdx()
    {
        int playerFloorIdx = 0;    
        // Example: with mFloorIdx 4 and a reward waiting, the figure starts on index 3 and climbs
        // to 4.
        if (mIsCanReceive)
        {
            playerFloorIdx = mFloorIdx -1;
        }
        else
        {
            playerFloorIdx = mFloorIdx;
        }
        return playerFloorIdx;
    }
    
    bool IsPlayerMove()
    {
       return mIsCanReceive;
    }

    public void OnChallengeBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var nowTime = Singleton<TimeSvc>.Instance.Now();
        // Outside the limited-time window the click does nothing beyond the sound.
        var isDuring = Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring("天玑塔", nowTime);
        if (!isDuring)
        {
            return;
        }

        // This checks that the carbon from the config row loaded in InitData exists. The check
        // runs before any typed override applies.
        Acme.Client.Entities.CarbonEntity carbon = Acme.Server.Common.Singleton<Acme.Client.Svc.CarbonSvc>.Instance.CarbonPool.GetCarbon(mCarbonInfo.CarbonId);
        if (carbon == null)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.TianJiTower_CanNotChallenge);
            return;
        }

        AppEnv.Instance.TopGUI.ShowLoading();
        // A number typed into the input field replaces mChallengeCarbonId and stays for later
        // clicks. Text that does not parse is ignored.
        if (!string.IsNullOrEmpty(_InputField.text))
        {
            int inputCarbonId;
            if (int.TryParse(_InputField.text, out inputCarbonId))
                mChallengeCarbonId = inputCarbonId;
        }
        Singleton<CarbonSvc>.Instance.ReqChallengeTianJiTower(mChallengeCarbonId, (Acme.Protoes.SC_Carbon_ChallengeTianJiTa protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            // Loading is hidden before the error check, so it closes on both outcomes. ReqHandup
            // is only sent on success.
            if (!protoData.ErrCode.CheckIsSucc())
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            Singleton<LobbySvc>.Instance.ReqHandup();
        });
    }

    private void InitCarbonInfo()
    {
        Acme.Client.Entities.CarbonEntity carbon = Acme.Server.Common.Singleton<Acme.Client.Svc.CarbonSvc>.Instance.CarbonPool.GetCarbon(mCarbonInfo.CarbonId);
        // The challenge button is enabled only when the carbon exists in the pool. A passed carbon
        // hides the info panel and skips the texts, rewards and heads.
        if (carbon != null)
        {
            Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_ChallengeBtn, true);
            if (carbon.Status == Carbon_CarbonStatus.CarbonStatus_Passed)
            {
                _CarbonInfo.SetActive(false);
                return;
            }
        }
        else
        {
            Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_ChallengeBtn, false);
        }
        _TurnText.text = mCarbonInfo.MaxTurn.ToString();
        _CarbonNameText.text = mCarbonInfo.Name;
        _WinConditionText.text = mCarbonInfo.WinCondiDesc;
        _PassTipsText.text = mCarbonInfo.PassTips;
        InitRewards();
        InitRoleHead();
    }

    private void InitRewards()
    {
        if (_RewardsContent == null)
        {
            return;
        }
        // Old reward items are cleared first so repeated calls do not stack items. Only the first
        // drop element's list is shown, with names hidden.
        _RewardsContent.DestroyChildren();
        DropInfo dropInfo = Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.DropCfgCollection>.Instance.GetCfgRow(mCarbonInfo.DropId);

        foreach (var tidCnt in dropInfo.DropElemList[0].TCList)
        {
            var item = Singleton<HelpSvc>.Instance.AddItem(_RewardsContent);
            item.SetData(tidCnt.Tid, tidCnt.Cnt);
            item.HideName();
        }
    }

    public void InitRoleHead()
    {
        //己方
        var seatIdx = mCarbonInfo.EnableChaList[0];  // 目前策划要求只有一个己方角色
        // The own-side head is built from an entry of EnableChaList, while the enemy heads use
        // character ids taken from robot configs.
        var roleHead = Instantiate(_CharacterHead);
        roleHead.SetData(seatIdx, 0, null);
        roleHead.transform.SetParent(_SelfHeadContent,false);

        //敌方
        var charIds = GetEnemyCharIdList();
        foreach (var charId in charIds)
        {
            var roleHead1 = Instantiate(_CharacterHead);
            roleHead1.SetData(charId, 0, null);
            roleHead1.transform.SetParent(_EnemyHeadContent, false);
        }
    }

    private List<int> GetEnemyCharIdList()
    {
        List<int> charIds = new List<int>();
        foreach (var seat in mCarbonInfo.SeatRobotDict)
        {
            var robotId = seat.Value;
            // A robot id of 0 marks an empty seat and adds no head. Heads follow the dictionary's
            // enumeration order.
            if (robotId == 0)
            {
                continue;
            }

            RobotInfo robot = Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.RobotCfgCollection>.Instance.GetCfgRow(robotId);
            charIds.Add(robot.ChaId);
        }

        return charIds;
    }

    public void OnHomeBtnClicked()
    {
        CmtSceneScript.Instance.ExitToDashPage();
    }
}
