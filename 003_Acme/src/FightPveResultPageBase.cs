/*
 * Shows the end-of-fight result for a PvE carbon. Enter reads the current carbon id from FightSvc,
 * then loads that carbon's entity and config row, the own fight player model and the game result,
 * and sets mIsWin by comparing team ids. Refresh then places the character model and fills the
 * result labels. The experience bar animation gates leaving: until its finish callback sets
 * mCanExit, a click calls SpeedUp instead, and only a later click plays the sound and calls Exit,
 * which pops the page through FightPageMgr. Subclasses extend RefreshFightRst to add their own
 * parts.
 */
using System;
using Acme.Client.Entities;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using UIData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// 结算页面
internal class FightPveResultPageBase : PageBase, IPointerClickHandler
{
    // 标题
    public GameObject WinTitle;
    public GameObject LoseTitle;

    // 获得资产
    public Text AssetLb;
    // 回合数
    public Text TurnNumLb;
    // 单局获得资产
    public Text MoneyLb;
    // 角色在游戏中的等级
    [SerializeField] private Text LevelText;
    // 升级特效图片
    [SerializeField] private GameObject LevelUpImage;
    // 获得焦币
    public Text GoldLb;
    /// <summary>
    /// Taken from the TransitionNumber component on GoldLb's object in Awake; SetNum on it drives
    /// the gold label.
    /// </summary>
    protected TransitionNumber _GoldTN;

    // 获得金币所增加的百分比提示
    [SerializeField] private Text _ExtraGoldPercentText;

    // 获得经验
    public Text ExpLb;
    protected TransitionNumber _ExpTN;

    // 获得经验所增加的百分比提示
    [SerializeField] private Text _ExtraExpPercentText;

    // 进度条
    [SerializeField] private AnimProgressViewScript _ExpPro;

    // 破盾次数
    [SerializeField] private Image _BrokenImage;

    // 模型信息
    private Vector3 mModelPos = new Vector3(-210, -157, -150);
    private Vector3 mModelRotate = new Vector3(0, -180, 0);
    private Vector3 mModelScale = new Vector3(110, 110, 110);

    // 完美标签
    [SerializeField] private GameObject PerfectGo;

    // 输了的标签
    [SerializeField] private GameObject LoseGo;

    // 当前碳基信息
    protected CarbonEntity mCarbonEntity;

    // 当前碳基配置信息
    protected Acme.Configs.Rich.CarbonInfo mCarbonInfo;

    // 本局的玩家模型
    protected FightPlayerModel mPlayerModel;

    // 游戏结果
    protected FightResult mFightRst;

    // 是否胜利
    protected bool mIsWin = false;

    // 是否可以退出
    private bool mCanExit = false;


    public override void Awake()
    {
        base.Awake();
        // Both lookups assume GoldLb and ExpLb carry a TransitionNumber; a missing one leaves the
        // field null and later SetNum calls fail.
        _GoldTN = GoldLb.GetComponent<TransitionNumber>();
        _ExpTN = ExpLb.GetComponent<TransitionNumber>();
    }

    public override void Enter(DataBase data)
    {
        base.Enter(data);

        var curCarbonId = Singleton<FightSvc>.Instance.GetCurCarbonId();
        mCarbonEntity = Singleton<CarbonSvc>.Instance.CarbonPool.GetCarbon(curCarbonId);
        mCarbonInfo = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(curCarbonId);
        mPlayerModel = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel();
        mFightRst = Singleton<FightSvc>.Instance.GameResultInfo;
        // Example: SelfTeamId 2 and WinTeamId 2 give a win; any other WinTeamId counts as a loss,
        // with no separate draw case.
        mIsWin = mFightRst.SelfTeamId == mFightRst.WinTeamId;

        Refresh();
    }

    public override void Exit()
    {
        base.Exit();
        FightPageMgr.Instance.FightOverPopPage();
    }

    protected virtual void Refresh()
    {
        RefreshPlayer();
        RefreshFightRst();
    }

    // 刷新游戏中的人物信息
    private void RefreshPlayer()
    {
        // The model is created as a child of this page, so it is laid out in the page's local
        // space.
        var left = Singleton<HelpSvc>.Instance.AddChaFbx(mPlayerModel.ChaId, transform);
        left.Init(mPlayerModel.CharacterEntity);
        left.transform.localPosition = mModelPos;
        // Rotate turns the model -180 degrees about Y relative to its current rotation, rather
        // than setting an absolute rotation.
        left.transform.Rotate(mModelRotate);
        left.transform.localScale = mModelScale;
        // Layer 5 is Unity's built-in UI layer; the model and every child are moved onto it.
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(left.gameObject, 5);
    }

    // 刷新游戏结果信息
    protected virtual void RefreshFightRst()
    {
        WinTitle.SetActive(mIsWin);
        LoseTitle.SetActive(!mIsWin);

        TurnNumLb.text = mFightRst.GGTurn.ToString();
        // Indexed by the own seat id, so a result without an entry for that seat throws
        // KeyNotFoundException.
        var fightPlayerResult = mFightRst.FightPlayerResultDic[Singleton<FightSvc>.Instance.GetSelfSeatId()];
        MoneyLb.text = fightPlayerResult.Money.ToString();
        AssetLb.text = fightPlayerResult.Asset.ToString();


        // 设置资源
        if (mFightRst.FightAwardDetailDic.Count > 0)
        {
            var fightAwardDetail = mFightRst.FightAwardDetailDic[Singleton<FightSvc>.Instance.GetSelfSeatId()];

            _GoldTN.SetNum(fightAwardDetail.GetItemCnt(CertainItemTid.Coin), true);
            SetExp(fightAwardDetail.GetItemCnt(CertainItemTid.Exp));

            // 额外加成的提示
            _ExtraGoldPercentText.gameObject.SetActive(fightAwardDetail.CoinAddiRate > 0);
            // Example: a CoinAddiRate of 0.125 becomes 12.5 and shows "+12.5%"; Math.Round keeps
            // at most two decimals. The text is set even when the label is hidden.
            _ExtraGoldPercentText.text = string.Format("+{0}%", Math.Round(fightAwardDetail.CoinAddiRate * 100, 2));

            _ExtraExpPercentText.gameObject.SetActive(fightAwardDetail.ExpAddiRate > 0);
            _ExtraExpPercentText.text = string.Format("+{0}%", Math.Round(fightAwardDetail.ExpAddiRate * 100, 2));

            int brokenNum = fightAwardDetail.BreakOppTimes;
            // The broken-shield image is shown only for a positive count, and its sprite is chosen
            // by that count.
            _BrokenImage.gameObject.SetActive(brokenNum > 0);
            if (brokenNum > 0)
            {
                _BrokenImage.sprite = Singleton<HelpSvc>.Instance.GetImg_Broken(brokenNum);
            }
        }

        // The perfect tag needs a win, a known carbon entity and a CarbonStar of exactly 7; a null
        // entity hides it.
        PerfectGo.SetActive(mIsWin && mCarbonEntity != null && mCarbonEntity.CarbonStar == 7);
        LoseGo.gameObject.SetActive(!mIsWin);
    }


    // 设置经验
    private void SetExp(int val)
    {
        // Starts from the pre-fight experience, finds that level's range and animates the bar
        // across the gain. Example: pre-fight exp 80 and a gain of 50 animate from 80 to 130 over
        // Time 3, measured within the pre-fight level's MinExp to MaxExp range.
        _ExpTN.SetNum(val, true);

        int curExpVal = Singleton<FightSvc>.Instance.GetPreFightRecord().PlayerExp;
        var curPlayerLvInfo = Singleton<PlayerLvCfgCollection>.Instance.GetPlayerLvInfoByExp(curExpVal);
        LevelText.text = "Lv" + curPlayerLvInfo.Level;

        var newPlayerLvInfo = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo();
        // The level-up effect shows when the level derived from pre-fight experience differs from
        // the level PlayerSvc now reports.
        LevelUpImage.SetActive(curPlayerLvInfo.Level != newPlayerLvInfo.Level);
        var param = new AnimProgressViewScript.Param
        {
            FramVal = curExpVal,
            ToVal = curExpVal + val,
            Time = 3,
            TotalVla = curPlayerLvInfo.MaxExp,
            Offset = curPlayerLvInfo.MinExp,
            UpdateCb = progress =>
            {
                if (progress.CurVal >= progress.TotalVla)
                {
                    // When the bar reaches the current range's top, the level is looked up again
                    // for that top value and its range replaces the bar's, so a gain can roll over
                    // several levels while the level text follows.
                    var newLevel = Singleton<PlayerLvCfgCollection>.Instance.GetPlayerLvInfoByExp((int) progress.TotalVla);
                    progress.TotalVla = newLevel.MaxExp;
                    progress.Offset = newLevel.MinExp;
                    LevelText.text = "Lv" + newLevel.Level;
                }
            },
            LableFunc = (cur, total) => val.ToString(),
            FinishedCb = () => mCanExit = true,
        };
        _ExpPro.SetData(param);
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        // Before the animation finishes, a click only fast-forwards; the page stays open until the
        // next click.
        if (!mCanExit)
        {
            SpeedUp();
            return;
        }

        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        Exit();
    }


    // 游戏结束后因为卡顿等原因的快进
    protected virtual void SpeedUp()
    {
        var playerLvInfo = Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo();
        // Jumps the bar to the experience count held in the item pool, using the level range
        // PlayerSvc reports now.
        _ExpPro.AnimFinishImmediatly(Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemEid.Exp), playerLvInfo.MaxExp, playerLvInfo.MinExp);

        // An animator speed of 999 makes the lose animation finish almost at once.
        LoseGo.GetComponent<Animator>().speed = 999;
        mCanExit = true;
    }

    public override void Register()
    {
        // Must stay paired with UnRegister so the handler is not left attached to the notification
        // center after the page is gone.
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
    }

    public override void UnRegister()
    {
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
    }

    private void OnEnterFightSceneEvent()
    {
        // Hides any loading overlay still shown, such as the one a restart request opens, then
        // switches to "ReconnectScene".
        AppEnv.Instance.TopGUI.HideLoading();

        AcmeFramework.SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("ReconnectScene");
    }
}
