/*
 * Top bar of a fight page: shows the turn counter and up to four HeadCell panels, one per player
 * order. Enter, also called from Start with null, fills the cells for orders 1 to 4 and exits
 * cells that have no player. Round events redraw the counter, and a button toggles between showing
 * the current turn alone and current over max.
 */
using UnityEngine;
using Acme.Client.Svc;
using Acme.Client.Rich;
using UnityEngine.UI;

class HeadPage : PageBase
{
    public Text RoundLb;
    [SerializeField]
    private HeadCell[] _HeadCellList;

    private bool _IsShowMaxTurn = true;
    #region 生命周期
    public override void Register()
    {
        FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataMaxRound, OnUpDataMaxTurnEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataNewRound, OnUpDataNewRoundEvent);
    }
    public override void UnRegister()
    {
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataMaxRound, OnUpDataMaxTurnEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataNewRound, OnUpDataNewRoundEvent);
    }
    #endregion

    #region 生命周期
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        RefreshTurn();

        // Orders are 1-based and map to _HeadCellList[order - 1], so the serialized array needs at
        // least four entries.
        for (int i = 1; i <= 4; ++i)
        {
            var player = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModleByOrder(i);
            if (player != null)
            {
                _HeadCellList[i - 1].Enter(new UIData.HeadCellData() {SeatId = player.SeatId});
            }
            else
            {
                _HeadCellList[i - 1].Exit();
            }
        }
    }

    void Start()
    {
        // Runs Enter without data so the page sets itself up when the scene starts.
        Enter(null);
    }

    public void Hide()
    {
        // Moves the bar 400 units up in local space. Show puts it back at the origin.
        this.transform.localPosition = new Vector2(0, 400);
    }

    public void Show()
    {
        this.transform.localPosition = new Vector2(0, 0);
    }
    #endregion

    #region 界面刷新处理
    private void OnUpDataNewRoundEvent(EventBaseData data)
    {
        RefreshTurn();
    }

    private void OnUpDataMaxTurnEvent(EventBaseData data)
    {
        RefreshTurn();
    }

    private void RefreshTurn()
    {
        int remainTurn = FightSvc.Instance.MaxTurn - FightSvc.Instance.Turn;
        // E.g. MaxTurn 20 and Turn 17 leave 3, which is under 5, so the label changes colour.
        if (remainTurn < 5)
        {
            RoundLb.color = new Color(255, 255, 0);
        }

        if (!_IsShowMaxTurn)
        {
            RoundLb.text = FightSvc.Instance.Turn.ToString();
        }
        else
        {
            RoundLb.text = string.Format("{0}/{1}", FightSvc.Instance.Turn, FightSvc.Instance.MaxTurn);
        }
    }

    public void OnTurnBtn()
    {
        _IsShowMaxTurn = !_IsShowMaxTurn;

        RefreshTurn();
        AudioManager.Instance.PlayClickBtnSound(BtnType.ChooseCard);
    }
    #endregion 

    public void BackBubbleImmediately()
    {
        for (int i = 0; i < 4; ++i)
        {
            if (_HeadCellList[i] != null)
            {
                _HeadCellList[i].BackBubbleImmediately();
            }
        }
    }

    public Vector2 GetHeadWorldPosition(int order)
    {
        // order is 1-based, matching Enter.
        return _HeadCellList[order - 1].GetHeadWorldPosition();
    }
}
