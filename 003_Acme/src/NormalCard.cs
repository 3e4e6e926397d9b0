/*
 * Selectable, usable card. SetData fills the base view and builds a use action and a check for the
 * model's operation type, and UseCard runs the action only when the check returns 0. A click calls
 * the optional callback first. If the card belongs to a CardGroup, the click then toggles a
 * selected state that the group allows or refuses, moving the card with iTween and showing a check
 * mark.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Client.Entities;
using Acme.Client.Svc;
using UnityEngine.EventSystems;

using Fight;
using Fight.CheckUseCard;
using Acme.Client.FightModel;
using global::UseCard;

class NormalCard : CardBase
{

    public enum ECardStatus
    {
        Yes,
        No,
    }

    public enum ECardCamp
    {
        None,
        Friend,
        Enemy,
    }

    [SerializeField]
    GameObject _CheckMarkGo;
    private ECardStatus _Status = ECardStatus.No;

    [SerializeField]Button _Btn;

    private CardGroup _CardGroup;

    ECardCamp _Camp;
   

    public CardClickedCallback _CardClickedCallback;


    public ECardCamp Camp { get => _Camp; set => _Camp = value; }

    private IUseCard mIUseCard;

    private CheckUseCard mCheckUseCard;
    public override void SetData(CardModel model)
    {
        base.SetData(model);
        mIUseCard = UseCardFactory.Create(model);

        mCheckUseCard = CheckFactory.Create((EClientCardType)model.CardCfg.OperationType);
    }

    /// <summary>
    /// A non-zero check result is treated as an error code and shown as a toast, and the use is
    /// skipped.
    /// </summary>
    public void UseCard()
    {
        int ret = mCheckUseCard.Check();
        if (ret != 0)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ret);
            return;
        }

        mIUseCard.UseCard(_CardModel);
    }

    /// <summary>
    /// Null removes the card from its current group's list. A non-null group is only added to, so
    /// leaving an earlier group needs a null call first.
    /// </summary>
    public void SetGroup(CardGroup cardGroup)
    {
        if (cardGroup == null)
        {
            if (_CardGroup != null)
            {
                _CardGroup.RemoveItem(this);   
            }
            this._CardGroup = cardGroup;
        }
        else
        {
            this._CardGroup = cardGroup;
            _CardGroup.AddItem(this);
        }
    }

    public void SetInteractable(bool able)
    {
        _Btn.interactable = able;
     

        // GetComponentsInChildren without the inactive flag skips hidden children, so images that
        // are turned off right now are neither greyed nor ungreyed.
        foreach (var image in gameObject.GetComponentsInChildren<Image>())
        {
            image.SetGray(!able);
        }
    }

    /// <summary>
    /// Only unselects the card visually; the group's count stays the same, which suits unique mode,
    /// where no count is kept.
    /// </summary>
    public void ClearCheckMark()
    {
        if (_Status != ECardStatus.No)
        {
            this.ChangeCardHeight(false);
            _Status = ECardStatus.No;
            this.HideHighlight();
        }
    }

    /// <summary>
    /// Moves _Model to local y 70, or -70 for enemy cards, over one second, and back to 0 when
    /// lowering. Camp None behaves like Friend.
    /// </summary>
    public void ChangeCardHeight(bool isHeight)
    {
        var tweenh = new Hashtable();
        tweenh.Add("islocal", true);
        tweenh.Add("time", 1f);
        if (_Camp != ECardCamp.Enemy)
        {
            if (isHeight)
            {
                tweenh.Add("y", 70f);
                iTween.MoveTo(_Model, tweenh);
            }
            else
            {
                tweenh.Add("y", 0f);
                iTween.MoveTo(_Model, tweenh);
            }
        }
        else
        {
            if (isHeight)
            {
                tweenh.Add("y", -70f);
                iTween.MoveTo(_Model, tweenh);

            }
            else
            {
                tweenh.Add("y", 0f);
                iTween.MoveTo(_Model, tweenh);
            }
        }

    }

    public void SetClickedCallBack(CardClickedCallback cb)
    {
        this._CardClickedCallback = cb;
    }

    /// <summary>
    /// The callback runs on every click, even for cards with no group or whose selection is
    /// refused.
    /// </summary>
    public  void OnCardClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.ChooseCard);
        if (this._CardClickedCallback != null)
        {
            _CardClickedCallback(this);
        }

        if (_CardGroup == null)
        {
            return;
        }

        if (_Status == ECardStatus.No)
        {
            if (this._CardGroup.IsCanYse())
            {
                this._Status = ECardStatus.Yes;
                this.ChangeCardHeight(true);
                this.ShowHighlight();
            }
        }
        else
        {
            if (this._Status == ECardStatus.Yes)
            {
                if (this._CardGroup.IsCanNo())
                {
                    this._Status = ECardStatus.No;
                    this.ChangeCardHeight(false);
                    this.HideHighlight();
                }
            }
        }

    }

    public void ShowHighlight()
    {
        _CheckMarkGo.SetActive(true);
    }

    public void HideHighlight()
    {
        _CheckMarkGo.SetActive(false);
    }
}
