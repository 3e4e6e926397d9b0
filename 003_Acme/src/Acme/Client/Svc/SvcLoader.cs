/*
 * Gets every client service singleton through its Instance property in one place, then connects
 * socket logging to the help service. Clear asks the services to drop their state, one after
 * another. Init runs once, as the base class's rule states, and Clear can run any number of times.
 */
using System.Collections.Generic;
using Acme.Server.Common;
using UnityEngine;

/// <summary>
/// 服务加载管理器类    
/// </summary>
namespace Acme.Client.Svc
{
	/// <summary>
	/// 服务加载管理器类
	/// </summary>
	class SvcLoader : Singleton<SvcLoader>
	{
		/// <summary>
		/// 初始化 只能执行一次
		/// </summary>
		public override void Init()
		{
			// Runs the Singleton base setup before anything else happens.
			base.Init(); //Singleton的Init不管

			//加载所有服务    
			var svcs = new List<object>
            {
                AccountSvc.Instance, ActivitySvc.Instance, BoxSvc.Instance, CarbonSvc.Instance, ChaSvc.Instance, 
                EquipCardSvc.Instance, FightSvc.Instance, FriendSvc.Instance, GMatchSvc.Instance, HelpSvc.Instance, ItemSvc.Instance, LobbySvc.Instance, LocalSvc.Instance,
                MailSvc.Instance, MiscSvc.Instance, NetSvc.Instance, NoticeSvc.Instance, PlayerSvc.Instance, RankSvc.Instance, RemoteStorageSvc.Instance, ShortMsgSvc.Instance,
                StoreSvc.Instance, SysEventSvc.Instance, SysSvc.Instance, TimeRefSvc.Instance, TimeSvc.Instance, TmpSvc.Instance, UserSvc.Instance, StatisticsSvc.Instance, PGroupSvc.Instance,
                HomeSvc.Instance,VipSvc.Instance,WorldBossSvc.Instance,JuBaoPenSvc.Instance, InvitePlayerSvc.Instance
            };
			// Sends the socket service's log output to HelpSvc.Instance.Log. This line comes after
			// the list, so both NetSvc and HelpSvc have already been reached through Instance.
			NetSvc.SocketSvcInstance.SetLogCb(HelpSvc.Instance.Log);
		}

		/// <summary>
		/// 清理
		/// </summary>
		public void Clear()
		{
			// Calls each Clear in this fixed order. No call depends on the result of an earlier
			// one.
			AccountSvc.Instance.Clear();
			ActivitySvc.Instance.Clear();
			BoxSvc.Instance.Clear();
			CarbonSvc.Instance.Clear();
			ChaSvc.Instance.Clear();
			EquipCardSvc.Instance.Clear();
			FightSvc.Instance.Clear();
			FriendSvc.Instance.Clear();
			GMatchSvc.Instance.Clear();
			HelpSvc.Instance.Clear();
			ItemSvc.Instance.Clear();
			LobbySvc.Instance.Clear();
			LocalSvc.Instance.Clear();
			MailSvc.Instance.Clear();
			MiscSvc.Instance.Clear();
			NetSvc.Instance.Clear();
			NoticeSvc.Instance.Clear();
			PlayerSvc.Instance.Clear();
			RankSvc.Instance.Clear();
			RemoteStorageSvc.Instance.Clear();
			ShortMsgSvc.Instance.Clear();
			StoreSvc.Instance.Clear();
			SysEventSvc.Instance.Clear();
			SysSvc.Instance.Clear();
			TimeRefSvc.Instance.Clear();
			TimeSvc.Instance.Clear();
			TmpSvc.Instance.Clear();
			UserSvc.Instance.Clear();
			SysEventSvc.Instance.Clear();
			StatisticsSvc.Instance.Clear();
			PGroupSvc.Instance.Clear();
		    HomeSvc.Instance.Clear();
		    VipSvc.Instance.Clear();
		    WorldBossSvc.Instance.Clear();
		    JuBaoPenSvc.Instance.Clear();
		}
	}
}
