/*
 * Shows the win-condition page on top of the fight UI with no proto data, and the fight loop stays
 * busy until the page invokes the shared static callback, which releases it.
 */
using System;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

namespace ClientCmd
{
    /**
　　* @CmdWinCondition 地图上有有成就完成时
　　*/
    class CmdWinCondition : Command<ProtoBuf.IExtensible>
    {
        public CmdWinCondition()
            : base(null)
        {
        }

        static System.Action WinConditionCallBack = () => {
            FightLoop.Instance.IsExecuting = false;
        };

        public override void ExecuteView()
        {
            FightPageMgr.Instance.Show<PreFightWinConditionPage>(new UIData.PreFightWinConditionData(WinConditionCallBack), FightPageMgr.EPageContent.Top);
        }
        
    }
}
