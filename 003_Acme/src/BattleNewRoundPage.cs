/*
 * Shows a brief new-round banner and then closes itself. Enter hides every round light, then turns
 * on one light per elapsed turn and fires the LightUp animation on the newest one. It also sets
 * the round image. After 1.5 seconds the caller's callback runs and the page exits.
 */
using UnityEngine;
using Acme.Server.Common;
using System.Collections;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using UnityEngine.UI;

class BattleNewRoundPage : PageBase
{
    [SerializeField]
    private Animator[] _LightGO;
    [SerializeField]
    private Image _RuondImage;

    private IEnumerator DelayInvokeCallback()
    {
        yield return new WaitForSeconds(1.5f);
        InvokeCallback();
    }

    /// <summary>
    /// The callback runs before Exit. A null Cb is skipped, but the page still exits.
    /// </summary>
    void InvokeCallback()
    {
        var tData = Data as UIData.BattleNewRoundData;
        var cb = tData.Cb;
        if (cb != null)
        {
            cb();
        }
        Exit();
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        Reset();
        StartCoroutine(DelayInvokeCallback());
        int round =Singleton<FightSvc>.Instance.GetBattleMgr().BattleTurn;
        // For turn 2, lights 0 and 1 are shown and only light 1 plays LightUp.
        for (int i = 0; i < round; i++)
        {
            _LightGO[i].gameObject.SetActive(true);
            if (i == round - 1)
            {
                _LightGO[i].SetTrigger("LightUp");
            }
                
        }
        _RuondImage.sprite = Singleton<HelpSvc>.Instance.GetImg_Round(Singleton<FightSvc>.Instance.GetBattleMgr().BattleTurn);
    }

    void Reset()
    {
        for (int i = 0; i < _LightGO.Length; i++)
        {
            _LightGO[i].gameObject.SetActive(false);
        }
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }
}
