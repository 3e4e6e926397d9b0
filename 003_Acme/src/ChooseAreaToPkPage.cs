/*
 * Lets the player pick an area on the board and one of three PK degrees, and shows each degree's
 * computed HP figure and money cost. The type of Data picks one of two modes: with
 * ChooseAreaToPkData the choice goes back through that data's Cb, and otherwise it goes to the
 * server through FightSvc.ReqAnsForPK. Enter dispatches AreaInteractStart. Each AreaClicked event
 * stores the picked id and recomputes the labels in RefreshAreaInfo. Exit dispatches
 * AreaInteractFinish with the matching mode reason and the mIsShowMainMenu flag.
 */
using System;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;
using UnityEngine.UI;


internal class ChooseAreaToPkPage : PageBase
{
    #region UI SerializeField
    [SerializeField]
    GameObject _NewGuide;
    [SerializeField]
    Text _NewGuideWorld;
    [SerializeField]
    Button _CancelBtn;
    public Button CancelBtn;
    public Text HpText1;
    public Text HpText2;
    public Text HpText3;
    public Button Btn1;
    public Button Btn2;
    public Button Btn3;
    public Text MoneyLb1;
    public Text MoneyLb2;
    public Text MoneyLb3;

    public GameObject[] BoxColliderUI;

    #endregion

    #region protected method

    /// <summary>
    /// Id of the clicked area. Null means nothing is picked yet, which makes OnYes refuse. It is
    /// reset to null on every Enter.
    /// </summary>
    private string _ChooseAreaId = null;

    /// <summary>
    /// Sent to listeners in the AreaInteractFinish event. It is set true on Enter and cleared only
    /// by a successful OnYes, so cancels and wait-cancel closes report true.
    /// </summary>
    private bool mIsShowMainMenu = true;

    /// <summary>
    /// Called by a degree button with the degree as an int, which is cast straight to EPKDegree.
    /// Without a picked area it only shows a toast and the page stays open. Otherwise it delivers
    /// the choice for the current mode and clears mIsShowMainMenu before Exit, so the finish event
    /// carries false.
    /// </summary>
    public void OnYes(int degree)
    {
        if (_ChooseAreaId == null)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.ChooseAreaFirst);
            return;
        }

        if (Data is UIData.ChooseAreaToPkData)
        {
            InvokeCallback(_ChooseAreaId, (EPKDegree) degree);
        }
        else
        {
            Singleton<FightSvc>.Instance.ReqAnsForPK(true, _ChooseAreaId, (EPKDegree) degree, null);
        }
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        mIsShowMainMenu = false;
        Exit();
    }

    /// <summary>
    /// In client mode it returns (null, None) through the callback and closes at once. In server
    /// mode nothing is sent until the player confirms in the box; the confirm action then sends a
    /// refusal with an empty area id and closes the page.
    /// </summary>
    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        if (Data is UIData.ChooseAreaToPkData)
        {
            InvokeCallback(null, EPKDegree.None);
            Exit();
        }
        else
        {

            FightPageMgr.Instance.OperationConfirmBox(
                (int)EConfirmContent.Cancel,
                () =>
                {
                    Singleton<FightSvc>.Instance.ReqAnsForPK(false, string.Empty, EPKDegree.None, null);
                    Exit();
                },
                null,
                this.transform);
        }

    }

    /// <summary>
    /// Does nothing when Data is not ChooseAreaToPkData, so it acts only in client mode.
    /// </summary>
    private void InvokeCallback(string areaId, EPKDegree degree)
    {
        UIData.ChooseAreaToPkData data = Data as UIData.ChooseAreaToPkData;
        if (data != null)
        {
            Action<string, EPKDegree> callback = data.Cb;
            callback(areaId, degree);
        }
    }
    /// <summary>
    /// Closes the page when the cancelled wait option is AnsForPKOp. No answer or callback is sent,
    /// and the finish event reports mIsShowMainMenu as true.
    /// </summary>
    private void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData eData = data as WaitOptionCancelEventData;
        if (
           eData.OptionName.Equals(
          ClientCmd.WaitOption.AnsForPKOp))
        {
            this.Exit();
        }
    }

    public override void Enter(DataBase data)
    {
        base.Enter(data);

        mIsShowMainMenu = true;

        mIsAutoClosePage = true;

        //开启确保服务器操作倒计时结束前的客户端操作的添加等待时间功能
        Singleton<FightSvc>.Instance.ReqAddWaitTime(ClientCmd.CmdWaitOptionAddTime.SEE_BATTLE);

        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;

        _ChooseAreaId = null;
        // The start reason tells listeners which mode the pick is in, and Exit dispatches the
        // matching reason.
        if (Data is UIData.ChooseAreaToPkData)
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData()
            {
                Reason = EAreaChooseReason.Client_Other_One_Area
            });
        }
        else
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData()
            {
                Reason = EAreaChooseReason.Server_Other_One_Area
            });
        }

        // Re-enabled here because the new-player guide step disables it and its finish handler
        // does not turn it back on.
        this.CancelBtn.interactable = true;
        // All three degree buttons start disabled with zeroed labels until an area is clicked.
        RefreshAreaInfo(null);
    }

    public void OnAreaInteractFinishEvent(bool b)
    {
        _ChooseAreaId = String.Empty;
    }

    private void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData eData = data as AreaClickedEvnetData;
        _ChooseAreaId = eData.Id;
        RefreshAreaInfo(_ChooseAreaId);
    }

    /// <summary>
    /// A null areaId resets the panel. For an area, the base value is the owner's current HP, plus
    /// 5 for a Double group or 20 for a Triple group, plus 10 more if the area has a building; the
    /// three labels add 25, 15 and 0 to that base. Example: owner HP 30 in a Double group with a
    /// building gives 45, so the labels read 70, 60 and 45.
    /// </summary>
    public void RefreshAreaInfo(string areaId)
    {
        if (areaId == null)
        {
            Btn1.interactable = false;
            Btn2.interactable = false;
            Btn3.interactable = false;

            HpText1.text = "0";
            HpText2.text = "0";
            HpText3.text = "0";

            MoneyLb1.text = "0";
            MoneyLb2.text = "0";
            MoneyLb3.text = "0";

            return;
        }


        var area = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(areaId);
        var cost = Singleton<FightSvc>.Instance.GetBattleCost(areaId);

        var defenderHp = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(area.GetOwnerSeatId()).CurHp;   //在守方
        const int attackerAward = 25; //迎战方的昏迷时间
        const int attackingAward = 15;  //攻击方的昏迷时间

        int award = 0;

        switch (area.GroupStatus)
        {
            case EAreaGroupStatus.Single:
                defenderHp += 0;
                break;
            case EAreaGroupStatus.Double:
                defenderHp += 5;
                break;
            case EAreaGroupStatus.Triple:
                defenderHp += 20;
                break;
            default: break;
        }

        //有建筑时
        var building = area.GetBuildingModel();
        if (building != null)
        {
            defenderHp += 10;
        }

        const int addHp = 0;   //附加昏迷计算

        var attackerZeroHp = attackerAward + defenderHp + addHp;   //1级	25+XX
        var attackingZeroHp = attackingAward + defenderHp + addHp;    //0.5级 15+XX
        var attackeringZeroHp = award + defenderHp + addHp; //1级0级

        // Only server mode applies the Camp reduction. Each value is scaled by 0.75, floored and
        // kept at least 1, so 70, 60 and 45 become 52, 45 and 33.
        if (Data as UIData.ChooseAreaToPkData == null)
        {
            if (Singleton<FightSvc>.Instance.WaitOp.PKParame.PKReason == EPkReason.Camp)
            {
                //X=1-调整系数ｘ0.25
                var moderatingfactor = 1 - 0.25f;
                attackerZeroHp = (int) Math.Max(1, Math.Floor(attackerZeroHp * moderatingfactor));
                attackingZeroHp = (int) Math.Max(1, Math.Floor(attackingZeroHp * moderatingfactor));
                attackeringZeroHp = (int) Math.Max(1, Math.Floor(attackeringZeroHp * moderatingfactor));
            }
        }

        HpText1.text = attackerZeroHp.ToString();
        HpText2.text = attackingZeroHp.ToString();
        HpText3.text = attackeringZeroHp.ToString();

        // The costs are 0, half and the full battle cost, each floored; with cost 45 the labels
        // read 0, 22 and 45.
        MoneyLb1.text = Math.Floor(cost * 0f).ToString();
        MoneyLb2.text = Math.Floor(cost * 0.5f).ToString();
        MoneyLb3.text = Math.Floor(cost * 1f).ToString();

        Btn1.interactable = true;
        Btn2.interactable = true;
        Btn3.interactable = true;
        // The buttons were just re-enabled and are now gated by the player's own money. With cost
        // 40 and 30 money, the half-cost button stays on (30 ≥ 20) and the full-cost one is
        // disabled. The zero-cost button is never gated.
        var myMoney = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(Singleton<FightSvc>.Instance.GetSelfSeatId()).Money;
        if (myMoney < cost * 0.5f)
        {
            Btn2.interactable = false;
        }
        if (myMoney < cost * 1f)
        {
            Btn3.interactable = false;
        }
    }

    /// <summary>
    /// base.Exit runs before the finish event is dispatched, the reverse of the order in the other
    /// area pages.
    /// </summary>
    public override void Exit()
    {
        base.Exit();
        //如果需要选择另一个地块，则不显示主菜单和摄影机状态不回复
        if (Data as UIData.ChooseAreaToPkData != null)
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData()
            {
                IsShowMainMenu = mIsShowMainMenu,
                Reason = EAreaChooseReason.Client_Other_One_Area
            });
        }
        else
        {
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData()
            {
                IsShowMainMenu = mIsShowMainMenu,
                Reason = EAreaChooseReason.Server_Other_One_Area
            });
        }

    }

    private void OnFightGuideStartEvent(string name, int step)
    {
        FightGuideInfo guideInfo = Singleton<FightGuideCfgCollection>.Instance.GetFightGuideInfo(string.Format("{0}{1}", name, step));
        Singleton<HelpSvc>.Instance.ShowGuideFinger(this.gameObject, guideInfo.BtnName);
    }

    private void OnFightGuideFinishEvent(string name, int step)
    {
        Singleton<HelpSvc>.Instance.HideGuideFinger();
    }

    /// <summary>
    /// Any listener added here needs a matching removal in UnRegister, so the page stops hearing
    /// events once it is closed.
    /// </summary>
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    /// <summary>
    /// Reacts only to guide config NewUseCard_JD at step 3: it locks the cancel button and shows
    /// the step's tip text in the guide panel.
    /// </summary>
    void OnNewFightGuideStartEvent(EventBaseData data)
    {
        FightNewGuideStartEventData _data = data as FightNewGuideStartEventData;
        if (_data.Cfg.Name == "NewUseCard_JD" && _data.Cfg.Step == 3)
        {
            CancelBtn.interactable = false;
            _NewGuide.SetActive(true);
            _NewGuideWorld.text = _data.Cfg.TipsStr;
        }
    }

    /// <summary>
    /// Hides the guide panel for the same guide step but leaves CancelBtn disabled until the next
    /// Enter.
    /// </summary>
    void OnNewFightGuideFinishEvent(EventBaseData data)
    {
        FightNewGuideFinishEventData _data = data as FightNewGuideFinishEventData;
        if (_data.Cfg.Name == "NewUseCard_JD" && _data.Cfg.Step == 3)
        {
            _NewGuide.SetActive(false);
        }
    }

    #endregion
}
