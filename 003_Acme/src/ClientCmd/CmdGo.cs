/*
 * Shows the pre-fight start page with no server message (base(null)); the executing flag is
 * cleared only from that page's callback.
 */
using ClientCmd;
using UIData;
using ProtoBuf;

namespace ClientCmd
{
    class CmdGo : Command<IExtensible>
    {
        #region 构造

        public CmdGo() : base(null) { }

        #endregion

        #region 重载函数


        public override void ExecuteView()
        {

            FightPageMgr.Instance.Show<PreFightGoPage>(new UIData.PreFightGoData(delegate()
            {
                FightLoop.Instance.IsExecuting = false;
            }), FightPageMgr.EPageContent.Bottom);
        
        }

        #endregion
    }
}
