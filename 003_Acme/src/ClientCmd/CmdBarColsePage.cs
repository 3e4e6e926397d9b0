/*
 * Client-side command with no server payload. Its view step broadcasts a BarClosePage event
 * carrying the stored page name, then clears FightLoop's IsExecuting flag.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using ClientCmd;
using ProtoBuf;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
namespace ClientCmd
{
	internal class CmdBarColsePage : Command<IExtensible>
	{
		public string PageName
		{
			get;
			set;
		}
		public CmdBarColsePage(string name) : base(null)
		{
			this.PageName = name;
		}

		public override void ExecuteView()
		{
			Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.BarClosePage, new CloseBarPageEventData
			{
				PageName = this.PageName
			});
			FightLoop.Instance.IsExecuting = false;
		}
	}
}
