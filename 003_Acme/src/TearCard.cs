/*
 * Card that plays tear animations. SetData fills the view, clears the extra speed text and stores
 * a callback, and Tear or BattleWin sets an animator trigger. OnTearFinished runs the callback
 * once and destroys the card.
 */
using System;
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
class TearCard : CardBase
{
    [SerializeField]protected Image _AnotherPicture;


    [SerializeField]Animator _Animator;

    [SerializeField]
    Text _DefAddSpeedText;


    Action Cb;
    public void SetData(CardModel model, Action cb)
    {
        base.SetData(model);
        _DefAddSpeedText.text = string.Empty;

        Cb = cb;
        // Copies the picture only after base.SetData, because that call loads the sprite; this way
        // the second image shows the same sprite.
        _AnotherPicture.sprite = _Picture.sprite;
    }

    //动画事件
    public void OnTearFinished()
    {
        if (null != Cb)
        {
            Cb();
            Cb = null;
        }

        Destroy(this.gameObject);
    }

    public void Tear()
    {
        _Animator.SetTrigger("TearCard");
    }

    public void BattleWin(bool isDefAddSpeed = false)
    {
        if(isDefAddSpeed)
        {
            this.SameSpeedAddOneSpeed();

            _Animator.SetTrigger("TearCardBattleWinGreen");
        }
        else
        {
            _Animator.SetTrigger("TearCardBattleWin");
        }

        // PlayWinSound is called by name 0.15 s later.
        this.Invoke("PlayWinSound", 0.15f);
    }

    public void PlayWinSound()
    {
        AudioManager.Instance.PlaySound("CardBattleWin", this.transform);
    }
}
