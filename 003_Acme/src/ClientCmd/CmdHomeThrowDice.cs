/*
 * Plays the dice roll as a queued home command: it keeps the rolled numbers and hands them to the
 * current scene's 3D dice area, which clears HomeLoop's executing flag once the roll ends so the
 * next queued command can start.
 */
using ClientCmd;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common.Err;
using AcmeFramework;
using ProtoBuf;
using System.Collections.Generic;
using UnityEngine;

namespace ClientCmd
{
    class CmdHomeThrowDice : Command<IExtensible>
    {
        List<int> mDiceNumList = new List<int>();

        public CmdHomeThrowDice(List<int> diceList)
            : base(null)
        {
            // The caller's list is stored by reference, so later changes to it show in the roll.
            mDiceNumList = diceList;
        }

        public override void ExecuteView()
        {
            #region 现在用3D骰子

            var diceArea = SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetDiceAreaScript();
            // With no dice area the loop is released at once.
            if (diceArea != null) 
            {
                diceArea.Roll(mDiceNumList, () =>
                {
                    HomeLoop.Instance.IsExecuting = false;
                });
            }
            else
            {
                HomeLoop.Instance.IsExecuting = false;
            }

            #endregion

        }
    }
}
