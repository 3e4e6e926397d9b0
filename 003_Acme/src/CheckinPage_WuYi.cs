/*
 * Behaves exactly like the NianShou check-in page, except that it reports page id 95.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

class CheckinPage_WuYi : CheckinPage_NianShou
{	
	public override int GetPageId()
	{
		return 95;
	}
}
