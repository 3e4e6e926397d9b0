/*
 * A client-side command with no message data that shows the air-drop page on the bottom layer. The
 * fight loop is released only from the completion callback passed in through KongTouData.
 */
using System;
using ProtoBuf;
using Object = System.Object;
using UIData;

namespace ClientCmd
{
    class CmdKongTouUIAnimation : Command<IExtensible>
    {
        public CmdKongTouUIAnimation() : base(null)
        {
            
        }

        public override void ExecuteView()
        {
            FightPageMgr.Instance.Show<KongTouPage>(new KongTouData(() =>
            {
                FightLoop.Instance.IsExecuting = false;
            }), FightPageMgr.EPageContent.Bottom);
        }
    }   
}
