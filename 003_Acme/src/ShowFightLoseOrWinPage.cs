/*
 * Plays the win or lose effect and sound chosen by IsWin in the page data. When the effect's
 * completion callback runs, it invokes the data's Cb and then exits the page.
 */
using UnityEngine;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;

internal class ShowFightLoseOrWinPage : PageBase
{
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        UIData.ShowFightLoseOrWinData tData = Data as UIData.ShowFightLoseOrWinData;

        if (tData.IsWin)
        {
            // Cb is called with no null check, so win and lose data must always carry a callback.
            EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.Win, () =>
            {
                tData.Cb();
                Exit();
            });

            AudioManager.Instance.PlaySound("FightOverWin", transform);

        }
        else
        {
            EffectManager.Instance.PlayByEffectId(transform, Vector3.zero, ClientEffect.Lose, () =>
            {
                tData.Cb();
                Exit();
            });
            AudioManager.Instance.PlaySound("FightOverLose", transform);
        }
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }
}
