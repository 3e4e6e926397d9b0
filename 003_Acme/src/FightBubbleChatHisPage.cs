/*
 * Bare page with nothing to load or register; its close button plays the cancel click sound and
 * exits.
 */
using Acme.Server.Common;
using UnityEngine;

class FightBubbleChatHisPage : PageBase
{
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {
    }

    public override void Exit()
    {
        base.Exit();
    }

    public void OnCloseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Exit();
    }
}
