/*
 * Keeps the client-side state of the home (hometown) feature as a singleton and moves it between
 * the server and the UI. Init registers one response handler per server command. Each Req method
 * stores a single callback, and sometimes pending data, before sending; the matching Resp handler
 * invokes that callback, clears it, and then updates local state or raises a
 * HomeNotificationCenter event. A visit to another player's home arrives as one server message and
 * is replayed as ICommand objects pushed into an ordered queue. DoWork feeds that queue one dice
 * roll at a time, or all at once when hosting. Because each callback field holds only one pending
 * request, a second request of the same kind sent before the first reply overwrites the earlier
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Acme.Client.Net;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using ClientCmd;

namespace Acme.Client.Svc
{
	/// <summary>
	/// 家园
	/// </summary>
	class HomeSvc : Singleton<HomeSvc>
	{
		/// <summary>
		/// 每队怪物出战上限，邻近家怪物出战是5只
		/// </summary>
		public static readonly int MAX_DISPATCH_CNT = 10;

		#region 控制器
		/// <summary>
		/// 命令ID的增量
		/// </summary>
		private int CmdIdIncrement = 0;

		/// <summary>
		/// 命令ID的指针
		/// </summary>
		private int CurCmdIdIndex = 0;

		/// <summary>
		/// 命令顺序表
		/// 第一个索引值：命令ID
		/// 第二个索引值：命令
		/// 排序算法：按命令ID就近原则进行命令排序
		/// </summary>
		private SortedList<int, ICommand> mCmdSL = new SortedList<int, ICommand>();

		/// <summary>
		/// 获取一个命令Id增量值
		/// </summary>
		/// <returns></returns>
		private int GetCmdIdIncrement()
		{
			// Pre-increment means the first id handed out is 1; CmdClear resets the counter so ids
			// start at 1 again.
			return ++CmdIdIncrement;
		}

		/// <summary>
		/// 入队
		/// </summary>
		/// <param name="cmd"></param>
		public void CmdEnqueue(ICommand cmd)
		{
			// Ids only grow, so the SortedList keeps commands in the order they were enqueued.
			int cmdId = GetCmdIdIncrement();

			mCmdSL.Add(cmdId, cmd);
		}

		/// <summary>
		/// 出队
		/// </summary>
		/// <returns></returns>
		public ICommand CmdDequeue()
		{
			if (mCmdSL.Count == 0)
			{
				return null;
			}
			// CurCmdIdIndex starts at 0 while the first id is 1, so the first dequeue skips
			// forward once. Each dequeue removes the smallest remaining key and enqueues only add
			// larger ones, so when the list is non-empty a matching key always lies ahead.
			while (!mCmdSL.ContainsKey(CurCmdIdIndex))
			{
				++CurCmdIdIndex;
			}

			ICommand cmd = mCmdSL[CurCmdIdIndex];
			mCmdSL.Remove(CurCmdIdIndex);

			// The index moves past the removed id so the next call starts its search at the
			// following id.
			++CurCmdIdIndex;

			return cmd;
		}

		/// <summary>
		/// 获取队伍的长度
		/// </summary>
		/// <returns></returns>
		public int CmdCount()
		{
			return mCmdSL.Count;
		}

		/// <summary>
		/// 清除数据
		/// </summary>
		public void CmdClear()
		{
			// Resetting both counters together keeps the rule that the read index is never past
			// the smallest queued id.
			CmdIdIncrement = 0;
			CurCmdIdIndex = 0;
			mCmdSL.Clear();

			// Clearing the queue also halts the fight loop, if one exists, so it stops pulling
			// commands that are now gone.
			if (FightLoop.Instance != null)
			{
				FightLoop.Instance.StopLoop();
			}
			UnityEngine.Debug.Log("FightSvc:CmdClear");
		}

		#endregion

		private HomeMapMgr mSelfHomeMapMgr = null;

		/// <summary>
		/// Ids of players already given a gift. IsCanGiveGift blocks them, and RespGiveGift appends
		/// to the list.
		/// </summary>
		private List<string> mGiftPlayerIdList = new List<string>();

		/// <summary>
		/// Ids of players already plundered. It is filled from the server on self-home init and
		/// appended after each successful dispatch or visit.
		/// </summary>
		private List<string> mCapturePlayerIdList = new List<string>();

		private HomeRecordMgr mHomeRecordMgr = null;

		private SimplePlayerData mSelfOwnerPlayer = null;

		// 已经派遣的列表

		private List<int> mDispatchedList = new List<int>();

		// 正在派遣的列表

		private List<int> mDispatchingList = new List<int>();

		// 正在派遣的列表中的玩家

		private SimplePlayerData mBeDispatchingPlayer = null;

		/// <summary>
		/// Stored as a DateTime tick count, the same format the three dispatch timing methods use
		/// to rebuild a DateTime.
		/// </summary>
		private long mDispatchStartTimestamp = 0;

		private long mDispatchFinishTimestamp = 0;

		// 记录本次派遣的列表

		private List<int> mPaiQianList = new List<int>();

		private string mCurPaiQianTarPlayerId = string.Empty;

		private Action<SC_Hometown_PaiQian> mPaiQianCb = null;

		private Action<SC_Hometown_SettlePaiQian> mSettlePaiQianCb = null;

		private Action<SC_Hometown_Collect> mCollectCb = null;

		private Action<SC_Hometown_GetPlayerHometownData> mGetPlayerHometownDataCb = null;

		// 进入他人家园之前的兵力
		private int mBeforeCatureBingLi = 0;

		// 别人的家园地图数据
		private HomeMapMgr mOtherHomeMapMgr = null;

		// 探访玩家的模型

		private HomePlayerModel mAtkPlayerModel = null;

		// 是否可探访

		private bool mIsCanEnter = false;

		private Action<SC_Hometown_EnterOther> mEnterOtherHomeCb = null;

		#region 家园掠夺用
		// 是否为托管
		private bool mIsHosting = false;

		// 当前走的步数
		private int mWalkStepCnt = 0;

		// 当前轮数
		private int mCurCaptureIdx = 0;

		// 模拟掠夺的协议
		private SC_Hometown_EnterOther mCaptureProtobuf = null;

		/// <summary>
		/// Collects the ticket cost and every item gained or lost during one capture replay; End
		/// and QuickEnd pass it to the result page.
		/// </summary>
		private List<TC> mCaptureItemList = new List<TC>();
		#endregion

		// 当前正在查看的主人

		private SimplePlayerData mCurOwnerPlayer = null;

		private Action<SC_Hometown_CreateBuilding> mCreateBuildingCb = null;

		private HomeCreateBuildingEventData mCreateBuildingEventData = null;

		private Action<SC_Hometown_UpgradeBuilding> mUpgradeBuildingCb = null;

		private HomeUpgradeBuildingEventData mHomeUpgradeBuildingEventData = null;

		private Action<SC_Hometown_GiveGift> mGiveGiftCb = null;

		private Action<SC_Hometown_SetLeague> mSetLeagueCb = null;

		public HomeSvc()
		{
		}

		/// <summary>
		/// Every handler registered here is private or public on this singleton, so registration
		/// must happen once, before any matching request is sent.
		/// </summary>
		public override void Init()
		{
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_CreateBuilding>(CMD_Hometown.CMD_SC_Hometown_CreateBuilding, RespCreateBuilding));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_UpgradeBuilding>(CMD_Hometown.CMD_SC_Hometown_UpgradeBuilding, RespUpgradeBuilding));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_GetPlayerHometownData>(CMD_Hometown.CMD_SC_Hometown_GetPlayerHometownData, RespGetPlayerHometownData));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_EnterOther>(CMD_Hometown.CMD_SC_Hometown_EnterOther, RespEnterOtherHome));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_GiveGift>(CMD_Hometown.CMD_SC_Hometown_GiveGift, RespGiveGift));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_Collect>(CMD_Hometown.CMD_SC_Hometown_Collect, RespCollect));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_SetLeague>(CMD_Hometown.CMD_SC_Hometown_SetLeague, RespSetLeague));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_GetRecs>(CMD_Hometown.CMD_SC_Hometown_GetRecs, RespRecords));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_RcvPlunderRec>(CMD_Hometown.CMD_SC_Hometown_RcvPlunderRec, RespPlunderRec));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_RcvGiveGiftRec>(CMD_Hometown.CMD_SC_Hometown_RcvGiveGiftRec, RespGiveGiftRec));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_GetHometownArea>(CMD_Hometown.CMD_SC_Hometown_GetHometownArea, RespGetHometownArea));

			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_GetPaiQianChaIdList>(CMD_Hometown.CMD_SC_Hometown_GetPaiQianChaIdList, RespGetPaiQianChaIdList));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_PaiQian>(CMD_Hometown.CMD_SC_Hometown_PaiQian, RespPaiQian));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_SettlePaiQian>(CMD_Hometown.CMD_SC_Hometown_SettlePaiQian, RespSettlePaiQian));
			NetSvc.SocketSvcInstance.AddCommand(new Net.Command<SC_Hometown_GetPaiQianData>(CMD_Hometown.CMD_SC_Hometown_GetPaiQianData, RespPaiQianData));
		}

		/// <summary>
		/// Resets only the self-home data and the lists. Pending callbacks, the current owner, the
		/// other home's map and capture replay state are left as they are.
		/// </summary>
		public void Clear()
		{
			mSelfHomeMapMgr = null;
			mGiftPlayerIdList = new List<string>();
			mHomeRecordMgr = null;
			mSelfOwnerPlayer = null;
			mCapturePlayerIdList = new List<string>();

			mDispatchedList = new List<int>();
			mDispatchingList = new List<int>();
		}

		/// <summary>
		/// 切换账号重登陆的时候
		/// </summary>
		public void ReConnect()
		{
			// 变回自己的家园
			mCurOwnerPlayer = mSelfOwnerPlayer;
			// Drops any queued replay commands and stops the fight loop, so the re-logged account
			// does not keep playing the old account's visit.
			CmdClear();
		}

		public HomeMapMgr GetSelfHomeMapMgr()
		{
			return mSelfHomeMapMgr;
		}

		public bool IsCanGiveGift(string playerId)
		{
			bool isCan = true;
			// A linear scan; returns false as soon as the id is found, and true for an empty list.
			foreach (var item in mGiftPlayerIdList)
			{
				if (item == playerId)
				{
					isCan = false;
					break;
				}
			}
			return isCan;
		}

		/// <summary>
		/// 能否掠夺指定的玩家
		/// </summary>
		/// <param name="playerId"></param>
		/// <returns></returns>
		public bool IsCanCapture(string playerId)
		{
			bool isCan = true;
			foreach (var item in mCapturePlayerIdList)
			{
				if (item == playerId)
				{
					isCan = false;
					break;
				}
			}
			return isCan;
		}

		public int GetGiftPlayerCnt()
		{
			return mGiftPlayerIdList.Count;
		}

		/// <summary>
		/// 是否是自己家
		/// </summary>
		/// <returns>true为自己家、false为非自己家</returns>
		public bool IsSelfHome()
		{
			if(mCurOwnerPlayer != null)
			{
				// Compares ids rather than objects, so a copy of the player's own data still
				// counts as self.
				return PlayerSvc.Instance.Player.PlayerId == mCurOwnerPlayer.PlayerId;
			}
			return false;
		}

		public HomeRecordMgr GetHomeRecordMgr()
		{
			return mHomeRecordMgr;
		}

		public void CreateAtkPlayer(Global_SimplePlayerData data)
		{
			// Builds the visiting model from the local player's nickname and config row 12, with
			// the league taken from the self map. mSelfHomeMapMgr must already be loaded or the
			// League read throws.
			ChaInfo chaInfo = CharacterCfgCollection.Instance.GetCfgRow(12);
			mAtkPlayerModel = new HomePlayerModel()
			{
				Loc = 0,
				Name = PlayerSvc.Instance.Player.NickName,
				ChaInfo = chaInfo,
				League = (int)mSelfHomeMapMgr.League,
			};
		}

		public HomeMapMgr CreateMapManager(Hometown_HometownData data)
		{
			// 创建基地地图数据

			HomeMapMgr homeMap = new HomeMapMgr();

			// A null input yields an empty map with the default league. Otherwise every area id
			// from the server must resolve to an area model, because SetBuilding is called on the
			// result without a check.
			if (data != null)
			{
				// Core 暂时用服务端的ID

				foreach (var item in data.AreaDataList)
				{
					HomeAreaModel areaModel = homeMap.GetAreaModel(item.AreaId);
					if (item.BuildingData != null)
					{
						HomeBuildingModel model = new HomeBuildingModel(item.BuildingData);
						areaModel.SetBuilding(model);
					}
				}

				// The league is set after the buildings, from the same message.
				homeMap.League = (E_League)data.League;
			}

			return homeMap;
		}

		/// <summary>
		/// 更新家园地图的数据
		/// 只能更新1、生产/采集时间
		/// </summary>
		/// <param name="data"></param>
		public void UpdateMapManager(Hometown_HometownData data)
		{
			// Only buildings already present locally get their last collect time refreshed. A
			// building that appears in the data but not in the local map is skipped here;
			// RespGetHometownArea is what places new buildings.
			if (data != null)
			{
				// Core 暂时用服务端的ID

				foreach (var item in data.AreaDataList)
				{
					HomeAreaModel areaModel = mSelfHomeMapMgr.GetAreaModel(item.AreaId);
					if (item.BuildingData != null)
					{
						HomeBuildingModel model = areaModel.GetBuilding();
						if (model != null)
						{
							model.UpdateLastCollectTicks(item.BuildingData.LastCollectTime);
						}
					}
				}
			}
		}

		public HomeMapMgr GetOtherHomeMapMgr()
		{
			return mOtherHomeMapMgr;
		}

		public HomePlayerModel GetAtkPlayerModel()
		{
			return mAtkPlayerModel;
		}

		public SimplePlayerData GetCurOwnerPlayer()
		{
			return mCurOwnerPlayer;
		}

		/// <summary>
		/// 通过家园等级获取名称
		/// </summary>
		public string GetColorNameByLeague(int league, string name)
		{
			string ret = name;
			if (league == 0)
			{
				// Leagues 0 to 4 wrap the name in a Unity rich-text colour tag. Any other league
				// value returns the plain name.
				ret = string.Format("<color=#ffffff>{0}</color>", name);
			}
			else if (league == 1)
			{
				ret = string.Format("<color=#ff6e65>{0}</color>", name);
			}
			else if (league == 2)
			{
				ret = string.Format("<color=#6d9bf5>{0}</color>", name);
			}
			else if (league == 3)
			{
				ret = string.Format("<color=#a6f56d>{0}</color>", name);
			}
			else if (league == 4)
			{
				ret = string.Format("<color=#fde573>{0}</color>", name);
			}
			return ret;
		}

		/// <summary>
		/// 获取已经派遣的列表，一个在城堡训练卡
		/// </summary>
		public List<int> GetDispatchedList()
		{
			return mDispatchedList;
		}

		/// <summary>
		/// 获取所有的角色实体的列表
		/// </summary>
		public List<CharacterEntity> GetAllCharEntityList()
		{
			List<CharacterEntity> list = new List<CharacterEntity>();
			List<CharacterEntity> tmpList = ChaSvc.Instance.ChaPool.GetAllCanUseChas();
			foreach (var item in tmpList)
			{
				// 主角和72召唤兽不能用于派遣
				if (item.ChaId != 12 && item.ChaId != 100)
				{
					list.Add(item);
				}
			}

			// 按战斗力排序

			list.Sort(delegate (CharacterEntity a, CharacterEntity b)
			{
				// Descending by CalculateBingLi: with a at 300 and b at 500 the result is 200,
				// positive, so b is placed before a.
				return b.CalculateBingLi() - a.CalculateBingLi();
			});

			return list;
		}

		/// <summary>
		/// 获取可以派遣的列表
		/// 从所有角色实体列表中排除已经派遣的角色列表
		/// </summary>
		public List<CharacterEntity> GetCanDispatchCharEntityList()
		{
			List<CharacterEntity> list = new List<CharacterEntity>();
			List<CharacterEntity> tmpList = GetAllCharEntityList();
			foreach (var item in tmpList)
			{
				// Filters the sorted list, so the result stays in descending power order.
				if (!mDispatchedList.Contains(item.ChaId))
				{
					list.Add(item);
				}
			}
			return list;
		}

		/// <summary>
		/// 通过角色ID获取角色实体
		/// </summary>
		/// <param name="chaId"></param>
		/// <returns></returns>
		public CharacterEntity GetCharacterEntity(int chaId)
		{
			CharacterEntity retEntity = null;
			List<CharacterEntity> list = GetCanDispatchCharEntityList();
			// The loop does not break, so if two entries shared an id the later one would win.
			// Returns null when the id is already dispatched or not usable.
			foreach (var item in list)
			{
				if (chaId == item.ChaId)
				{
					retEntity = item;
				}
			}
			return retEntity;
		}

		/// <summary>
		/// 获取正在派遣的列表
		/// </summary>
		public List<CharacterEntity> GetDispatchingCharEntityList()
		{
			List<CharacterEntity> list = new List<CharacterEntity>();
			foreach (var item in mDispatchingList)
			{
				// Uses GetOrCreatCharacter, so ids the pool does not yet hold still produce an
				// entity.
				CharacterEntity entity = ChaSvc.Instance.ChaPool.GetOrCreatCharacter(item);
				list.Add(entity);
			}
			return list;
		}

		public bool IsDispatching()
		{
			// 外面检查mBeDispatchingPlayer != null
			DateTime endDateTime = new DateTime(mDispatchFinishTimestamp);
			// The timestamp is read as ticks. A finish value of 0 becomes DateTime ticks 0, which
			// is always in the past, so this returns false.
			var span = endDateTime - TimeSvc.Instance.Now();
			if(span.TotalSeconds > 0)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// 派遣是否已经结束
		/// </summary>
		/// <returns></returns>
		public bool IsDispatchFinished()
		{
			// 外面检查mBeDispatchingPlayer != null
			DateTime endDateTime = new DateTime(mDispatchFinishTimestamp);
			// Exactly the complement of IsDispatching: a span of zero counts as finished.
			var span = endDateTime - TimeSvc.Instance.Now();
			if(span.TotalSeconds <= 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// 正在派遣的对象
		/// </summary>
		/// <returns></returns>
		public SimplePlayerData GetBeDispatchingPlayer()
		{
			return mBeDispatchingPlayer;
		}

		public int GetQuickFinishPrice()
		{
			// 外面检查mBeDispatchingPlayer != null
			DateTime endDateTime = new DateTime(mDispatchFinishTimestamp);
			var span = endDateTime - TimeSvc.Instance.Now();

			// 2耳环兑换1钻

			// 加速花费为：（剩余总分钟数向上取整 - 3）* 2
			// 当价格出现负数时候则为0

			int value = (int)Math.Floor(Math.Ceiling(span.TotalMinutes - 3) * 2);
			value = Math.Max(0, value);
			return value;
		}

		public long GetDispatchFinishTimestamp()
		{
			return mDispatchFinishTimestamp;
		}

		public long GetDispatchStartTimestamp()
		{
			return mDispatchStartTimestamp;
		}

		/// <summary>
		/// 当前排遣是否是有效的
		/// </summary>
		/// <returns></returns>
		public bool IsValidDispatch()
		{
			return mBeDispatchingPlayer != null;
		}

		private void RespGetPaiQianChaIdList(SocketSvc session, string cmdId, SC_Hometown_GetPaiQianChaIdList protoData)
		{
			// Replaces the list with the server's list object instead of merging into the old one.
			mDispatchedList = protoData.ChaIdList;
		}

		/// <summary>
		/// 派遣
		/// </summary>
		public void ReqPaiQian(string tarPlayerId, List<int> charList, Action<SC_Hometown_PaiQian> cb)
		{
			mCurPaiQianTarPlayerId = tarPlayerId;
			mPaiQianCb = cb;
			// Keeps a reference to the caller's list, not a copy, because RespPaiQian reads it
			// later.
			mPaiQianList = charList;
			CS_Hometown_PaiQian protobuf = new CS_Hometown_PaiQian();
			foreach (var item in charList)
			{
				protobuf.ChaIdList.Add(item);
			}
			protobuf.TarPlayerId = tarPlayerId;
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_PaiQian, protobuf);
		}

		private void RespPaiQian(SocketSvc session, string cmdId, SC_Hometown_PaiQian protoData)
		{
			if (mPaiQianCb != null)
			{
				// The callback runs before the error check, so callers also receive failed
				// responses.
				mPaiQianCb(protoData);
				mPaiQianCb = null;
			}

			if (ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				// Runs only on success: the characters sent become dispatched, and the target is
				// recorded so IsCanCapture rejects them next time.
				foreach (var item in mPaiQianList)
				{
					mDispatchedList.Add(item);
				}

				// 记录已经掠夺的玩家的ID
				mCapturePlayerIdList.Add(mCurPaiQianTarPlayerId);
			}
		}

		/// <summary>
		/// 结算派遣
		/// 领取奖励
		/// </summary>
		public void ReqSettlePaiQian(Action<SC_Hometown_SettlePaiQian> cb)
		{
			mSettlePaiQianCb = cb;
			CS_Hometown_SettlePaiQian protobuf = new CS_Hometown_SettlePaiQian();
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_SettlePaiQian, protobuf);
		}

		private void RespSettlePaiQian(SocketSvc session, string cmdId, SC_Hometown_SettlePaiQian protoData)
		{
			if (mSettlePaiQianCb != null)
			{
				mSettlePaiQianCb(protoData);
				mSettlePaiQianCb = null;
			}
		}

		public void RespPaiQianData(SocketSvc session, string cmdId, SC_Hometown_GetPaiQianData protoData)
		{
			// A missing target gives null, which IsValidDispatch reports as no current dispatch;
			// callers check this before the timestamp methods.
			mBeDispatchingPlayer = protoData.TarPlayerData != null ? new SimplePlayerData(protoData.TarPlayerData) : null;
			mDispatchFinishTimestamp = protoData.ToTime;
			mDispatchStartTimestamp = protoData.FmTime;

			// 已经派遣的列表
			mDispatchedList = protoData.ChaIdList;

			// 正在派遣的列表
			mDispatchingList = protoData.RunningChaIdList;
		}

		/// <summary>
		/// 收取
		/// </summary>
		public void ReqCollect(Action<SC_Hometown_Collect> cb)
		{
			mCollectCb = cb;
			CS_Hometown_Collect protobuf = new CS_Hometown_Collect();
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_Collect, protobuf);
		}

		private void RespCollect(SocketSvc session, string cmdId, SC_Hometown_Collect protoData)
		{
			if (mCollectCb != null)
			{
				mCollectCb(protoData);
				mCollectCb = null;
			}

			// The error toast is shown after the callback has already run, so callers should not
			// show one of their own.
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
				return;
			}

			// The collect event is raised only when at least one award came back.
			if (protoData.Awards.Count > 0)
			{
				Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.CollectSucceed, new CollectSucceedData()
				{
					TCList = protoData.Awards
				});
			}
		}

		/// <summary>
		/// 获取指定玩家的家园数据
		/// </summary>
		/// <param name="playerId"></param>
		public void ReqGetPlayerHometownData(string playerId, Action<SC_Hometown_GetPlayerHometownData> cb)
		{
			mGetPlayerHometownDataCb = cb;
			CS_Hometown_GetPlayerHometownData protobuf = new CS_Hometown_GetPlayerHometownData()
			{
				PlayerId = playerId
			};
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_GetPlayerHometownData, protobuf);
		}

		private void RespGetPlayerHometownData(SocketSvc session, string cmdId, SC_Hometown_GetPlayerHometownData protoData)
		{
			if (mGetPlayerHometownDataCb != null)
			{
				mGetPlayerHometownDataCb(protoData);
				mGetPlayerHometownDataCb = null;
			}

			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
				return;
			}

			// 仅仅显示家园数据

			string playerId = protoData.HometownData.PlayerData.PlayerId;
			if (playerId == PlayerSvc.Instance.Player.PlayerId)
			{
				// 更新自己的家园数据
				// 第一次进入家园界面的 mSelfHomeMapMgr 等于 null
				if (mSelfHomeMapMgr == null)
				{
					InitSelfHomeData(protoData);
				}
				else
				{
					// 更新数据
					UpdateMapManager(protoData.HometownData);
				}
			}
			else
			{
				// 他人家园

				CreateAtkPlayer(protoData.HometownData.PlayerData);

				// mOtherHomeMapMgr is replaced here; IsOnFYS later reads it during capture replay.
				mCurOwnerPlayer = new SimplePlayerData(protoData.HometownData.PlayerData);
				mOtherHomeMapMgr = CreateMapManager(protoData.HometownData);
				mIsCanEnter = protoData.CanEnterToday;

				// These commands only enter the queue; whatever dequeues them plays the spawn and
				// then shows the dice button marked as server-driven.
				CmdEnqueue(new CmdHomeBorn());
				CmdEnqueue(new CmdHomeShowOtheMainMenuPage(UIData.EDiceBtnType.Server));

				Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.HomeInit, new HomeInitEventData()
				{
					PlayerId = protoData.HometownData.PlayerData.PlayerId
				});
			}
		}

		private void InitSelfHomeData(SC_Hometown_GetPlayerHometownData protoData)
		{
			// 自己家

			mSelfHomeMapMgr = CreateMapManager(protoData.HometownData);

			// 送过礼物的人
			mGiftPlayerIdList.Clear();
			// Copies the server lists through arrays, so later additions to mGiftPlayerIdList do
			// not touch the message.
			mGiftPlayerIdList = new List<string>(protoData.SelfGivePlayerIdList.ToArray());

			// 掠夺过的人
			mCapturePlayerIdList = new List<string>(protoData.SelfPlunderPlayerIdList.ToArray());

			mSelfOwnerPlayer = new SimplePlayerData(protoData.HometownData.PlayerData);

			// After init, the current owner points at the same object as the self owner, so
			// IsSelfHome returns true.
			mCurOwnerPlayer = mSelfOwnerPlayer;
		}

		private void InitRecordData(SC_Hometown_GetRecs protoData)
		{
			mHomeRecordMgr = new HomeRecordMgr(protoData.PlunderList, protoData.GiveGiftRecList);
		}

		/// <summary>
		/// 回到自己的家园
		/// </summary>
		public void BackToSelfHome()
		{
			// Switches back only the owner pointer; mOtherHomeMapMgr stays until the next visit
			// replaces it.
			mCurOwnerPlayer = mSelfOwnerPlayer;

			string playerId = PlayerSvc.Instance.Player.PlayerId;
			Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.HomeInit, new HomeInitEventData()
			{
				PlayerId = playerId
			});
		}

		public int BeforeCatureBingLi
		{
			get { return mBeforeCatureBingLi; }
		}

		public void ReqEnterOtherHome(bool isHosting, string playerId, Action<SC_Hometown_EnterOther> cb)
		{
			mIsHosting = isHosting;

			mEnterOtherHomeCb = cb;

			// Reads the BingLi item count before the request so the UI can later compare troop
			// strength with its value before the capture.
			mBeforeCatureBingLi = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemTid.BingLi);

			CS_Hometown_EnterOther protobuf = new CS_Hometown_EnterOther()
			{
				PlayerId = playerId
			};
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_EnterOther, protobuf);
		}

		private void RespEnterOtherHome(SocketSvc session, string cmdId, SC_Hometown_EnterOther protoData)
		{
			// Replay state is reset before the callback runs, so a callback that starts DoWork
			// right away begins at roll 0 with an empty item list.
			mCaptureProtobuf = protoData;
			mCurCaptureIdx = 0;
			mWalkStepCnt = 0;
			mCaptureItemList.Clear();

			if (mEnterOtherHomeCb != null)
			{
				mEnterOtherHomeCb(protoData);
				mEnterOtherHomeCb = null;
			}

			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				return;
			}

			// 记录已经掠夺的

			mCapturePlayerIdList.Add(protoData.TarPlayerId);

		}

		private void Begin()
		{
			// 扣除门票
			int ticketCost = mCaptureProtobuf.MenPiao;
			// The ticket is shown as a negative BingLi change, so a ticket of 5 becomes Cnt = -5.
			TC tcTmp = new TC()
			{
				Tid = CertainItemTid.BingLi,
				Cnt = -ticketCost
			};

			mCaptureItemList.Add(tcTmp);

			// Enqueues the troop deduction as the first visible step, before any dice command for
			// roll 0.
			CmdEnqueue(new CmdHomeMinusBingLi(tcTmp, EMinusBingLiType.Start, true));


		}

		private void Work(bool isHosting)
		{
			// 每轮之间的Begin
			if (mCurCaptureIdx == 0)
			{
				// Begin runs only for roll 0, so the ticket is charged once per visit even though
				// Work is called once per roll.
				Begin();
			}

			// mCurCaptureIdx must be below the roll count here. ParseProtobufEnqueue reads
			// mCurCaptureIdx before the increment, so IsThisStepSucceed sees the roll being
			// played.
			ParseProtobufEnqueue(mCaptureProtobuf.RollDataList[mCurCaptureIdx]);
			++mCurCaptureIdx;

			// After the last roll the result commands are queued. Otherwise a manual player gets
			// the dice button again, and the next button press calls DoWork for the next roll.
			if (mCurCaptureIdx == mCaptureProtobuf.RollDataList.Count)
			{
				End();
			}
			else
			{
				// 不是托管，模拟的时候需要弹出“投掷按钮UI”
				if (!isHosting)
				{
					CmdEnqueue(new CmdHomeShowOtheMainMenuPage(UIData.EDiceBtnType.Client));
				}
			}
		}

		private void End()
		{
			// A failed capture first queues a CmdCaptureFail built from the per-step records, then
			// the result page.
			if (!mCaptureProtobuf.IsSucc)
			{
				CmdEnqueue(new CmdCaptureFail(Protobuf2RecordList(mCaptureProtobuf)));
			}

			// 添加一些结算数据
			CmdEnqueue(new CmdHomeShowResultPage(new UIData.HomeCaptureResultData()
			{
				IsSucceed = mCaptureProtobuf.IsSucc,
				ItemList = mCaptureItemList,
				TicketCost = -mCaptureProtobuf.MenPiao
			}));
		}

		/// <summary>
		/// 把服务端的掠夺数据转换为客户端执行指令的动作
		/// </summary>
		/// <param name="protobuf"></param>
		private void ParseProtobufEnqueue(Hometown_Roll protobuf)
		{
			// 投掷骰子的点数
			List<int> cntList = new List<int>();
			// Only one dice value is sent per roll, wrapped in a list.
			cntList.Add(protobuf.RollCnt);
			CmdEnqueue(new CmdHomeThrowDice(cntList));

			int passTimes = 1;
			// passTimes counts walks from 1, so it equals WalkDataList.Count on the final walk of
			// this roll.
			foreach (var item in protobuf.WalkDataList)
			{
				if (item.IsJump)
				{
					// 投掷到某个位置
					CmdEnqueue(new CmdHomeCatapult(item.Step));
				}
				else
				{
					// 每一格的步长
					CmdEnqueue(new CmdHomeWalk(item.Step));
				}

				// mWalkStepCnt is never reset between rolls within one visit, so it is the total
				// distance walked. IsOnFYS turns it into a map area.
				mWalkStepCnt += item.Step;

				if (item.TCList.Count > 0)
				{
					bool isBing = false;
					TC curBingLiTc = null;
					foreach (var tc in item.TCList)
					{
						mCaptureItemList.Add(tc);

						// A BingLi entry with Cnt at or below zero marks the step as a troop loss.
						// If several match, the last one in the list is used.
						if (tc.Tid == CertainItemTid.BingLi && tc.Cnt <= 0)
						{
							isBing = true;
							curBingLiTc = tc;
						}
					}

					// 区分一下是城卡门的兵力还是普通的兵力事件

					if (isBing)
					{
						// 扣兵力
						if (IsOnFYS(mWalkStepCnt))
						{
							// On a defense post, a loss on the roll's last walk means the piece
							// stopped there (Stay). On an earlier walk the piece only passed it
							// (Pass).
							if (passTimes == protobuf.WalkDataList.Count)
							{
								// 1、最后一步，比如跳到防御所上面
								CmdEnqueue(new CmdHomeMinusBingLi(curBingLiTc, EMinusBingLiType.Stay, IsThisStepSucceed(mCurCaptureIdx)));
							}
							else
							{
								// 2、是防御所，但是路过的过程中
								CmdEnqueue(new CmdHomeMinusBingLi(curBingLiTc, EMinusBingLiType.Pass, IsThisStepSucceed(mCurCaptureIdx)));
							}
						}
						else
						{
							// A troop loss away from a defense post plays as Normal, and the full
							// item list is also shown through the regular item pickup.
							CmdEnqueue(new CmdHomeMinusBingLi(curBingLiTc, EMinusBingLiType.Normal, IsThisStepSucceed(mCurCaptureIdx)));

							// 由于这里是通用的领取物品事件，所有这里多做一个领取事件
							// 普通兵力的化就和领取物品ID一样
							CmdEnqueue(new CmdHomeGetItem(item.TCList));
						}
					}
					else
					{
						// Without a troop loss, every listed item is shown through the item pickup
						// command.
						CmdEnqueue(new CmdHomeGetItem(item.TCList));
					}
				}
				++passTimes;
			}
		}

		/// <summary>
		/// 是不是掠夺失败，最后一轮最后一步并且掠夺失败就是负数兵力的回合了
		/// </summary>
		/// <param name="step"></param>
		/// <returns></returns>
		private bool IsThisStepSucceed(int step)
		{
			bool isSucc = true;

			// Only the final roll can be marked failed. With 3 rolls, index 2 returns false when
			// IsSucc is false, while indexes 0 and 1 always return true.
			if (step == (mCaptureProtobuf.RollDataList.Count - 1))
			{
				if (!mCaptureProtobuf.IsSucc)
				{
					isSucc = false;
				}
			}

			return isSucc;
		}

		/// <summary>
		/// 走完之后的步数是不是在防御所上面
		/// 防御所比如是4格1长，在32，33，34，35号位置就应当表现为兵力降低为0
		/// </summary>
		/// <returns></returns>
		private bool IsOnFYS(int walkStepCnt)
		{
			bool isOnFyx = false;
			// The total step count goes through the other home's map, so mOtherHomeMapMgr must be
			// set, as RespGetPlayerHometownData does for a visited player.
			int areaId = mOtherHomeMapMgr.TotalStepCnt2AreaId(walkStepCnt);
			HomeAreaModel areaModel = mOtherHomeMapMgr.GetAreaModel(areaId);
			if (areaModel != null)
			{
				HomeBuildingModel buildingModel = areaModel.GetBuilding();
				if (buildingModel != null)
				{
					// 防御所1号的Id：1002
					// 防御所2号的Id：1010、
					if (buildingModel.Cfg.Id == HomeBuildingModel.ID_防卫所2号
						|| buildingModel.Cfg.Id == HomeBuildingModel.ID_防卫所1号)
					{
						isOnFyx = true;
					}
				}
			}

			return isOnFyx;
		}

		/// <summary>
		/// 执行
		/// </summary>
		public void DoWork()
		{
			// mIsHosting comes from ReqEnterOtherHome, and mCaptureProtobuf must already be set by
			// RespEnterOtherHome.
			if (mIsHosting)
			{
				// 处理托管的离线掠夺问题
				bool canSkip = VipSvc.Instance.GetVipLvInfo().Privilege_是否家园掠夺可跳过;
				if(!canSkip)
				{
					// Work(true) never queues the dice button, so all rolls and the End commands
					// go into the queue in one call.
					while (mCurCaptureIdx < mCaptureProtobuf.RollDataList.Count)
					{
						Work(true);
					}
				}
				else
				{
					QuickEnd();
				}
			}
			else
			{
				// A manual player advances one roll per call; the dice button queued by Work leads
				// to the next call.
				Work(false);
			}
			
		}

		public void QuickEnd()
		{
			// 处理设置界面可以跳过的掠夺

			// 扣除门票
			int ticketCost = mCaptureProtobuf.MenPiao;
			// Charges the same negative ticket entry that Begin would, so the result page shows
			// the same cost.
			TC tcTmp = new TC()
			{
				Tid = CertainItemTid.BingLi,
				Cnt = -ticketCost
			};

			mCaptureItemList.Add(tcTmp);

			// Gathers every item from every walk of every roll without queueing dice, walk or
			// CmdCaptureFail commands; only the result page is shown. mCurCaptureIdx is not
			// advanced.
			foreach (var item in mCaptureProtobuf.RollDataList)
			{
				foreach (var walk in item.WalkDataList)
				{
					foreach (var tc in walk.TCList)
					{
						mCaptureItemList.Add(tc);
					}
				}
			}

			CmdEnqueue(new CmdHomeShowResultPage(new UIData.HomeCaptureResultData()
			{
				IsSucceed = mCaptureProtobuf.IsSucc,
				ItemList = mCaptureItemList,
				TicketCost = -mCaptureProtobuf.MenPiao
			}));
		}

		/// <summary>
		/// 把协议数据转换为可用列表
		/// 算法与客户端请求数据的时候一致
		/// </summary>
		/// <param name="protobuf"></param>
		public List<CaptureRecord> Protobuf2RecordList(SC_Hometown_EnterOther protobuf)
		{
			List<CaptureRecord> recordList = new List<CaptureRecord>();
			int stepCnt = 0;
			foreach (var item in protobuf.RollDataList)
			{
				foreach (var walk in item.WalkDataList)
				{
					// Steps accumulate across all rolls, and only an exact total of 20 wraps back
					// to 0. For example, walks of 6, 8 and 6 record areas 6, 14 and 0.
					stepCnt += walk.Step;
					if (stepCnt == 20)
					{
						stepCnt = 0;
					}
					CaptureRecord recordTmp = new CaptureRecord()
					{
						AreaId = stepCnt,
						TcList = walk.TCList,
					};
					recordList.Add(recordTmp);
				}
			}

			return recordList;
		}

		/// <summary>
		/// 创建建筑
		/// </summary>
		/// <param name="areaId"></param>
		/// <param name="buildingId"></param>
		public void ReqCreateBuilding(int areaId, int buildingId, Action<SC_Hometown_CreateBuilding> cb)
		{
			// Saved so RespCreateBuilding knows which area and building to apply, because the
			// response is not read for them.
			mCreateBuildingEventData = new HomeCreateBuildingEventData()
			{
				AreaId = areaId,
				BuildingId = buildingId
			};

			mCreateBuildingCb = cb;

			CS_Hometown_CreateBuilding protobuf = new CS_Hometown_CreateBuilding()
			{
				AreaId = areaId,
				BuildingId = buildingId
			};
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_CreateBuilding, protobuf);
		}

		private void RespCreateBuilding(SocketSvc session, string cmdId, SC_Hometown_CreateBuilding protoData)
		{
			if (mCreateBuildingCb != null)
			{
				mCreateBuildingCb(protoData);
				mCreateBuildingCb = null;
			}

			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
				return;
			}

			// The local map changes only after the server confirms. mSelfHomeMapMgr must already
			// exist from the own-home init.
			mSelfHomeMapMgr.CreateBuilding(mCreateBuildingEventData.AreaId, mCreateBuildingEventData.BuildingId);
			Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.CreateBuilding, mCreateBuildingEventData);
		}
		/// <summary>
		/// 升级建筑
		/// </summary>
		/// <param name="areaId"></param>
		/// <param name="isUseDiamond"></param>
		public void ReqUpgradeBuilding(int areaId, bool isUseDiamond, Action<SC_Hometown_UpgradeBuilding> cb)
		{
			// Assumes the area model exists; an empty area makes the event describe building 1 at
			// level 1.
			HomeBuildingModel buildingModel = mSelfHomeMapMgr.GetAreaModel(areaId).GetBuilding();

			int buildingId = 1;
			int level = 1;
			if (buildingModel != null)
			{
				buildingId = buildingModel.Cfg.Id;
				level = buildingModel.Level;
			}
			// Records the building id and level from before the upgrade, for the UpgardeBuilding
			// event. The upgraded building itself arrives through RespGetHometownArea.
			mHomeUpgradeBuildingEventData = new HomeUpgradeBuildingEventData()
			{
				AreaId = areaId,
				BuildingId = buildingId,
				BuildingLevel = level
			};
			mUpgradeBuildingCb = cb;
			CS_Hometown_UpgradeBuilding protobuf = new CS_Hometown_UpgradeBuilding()
			{
				AreaId = areaId,
				IsUseDiamond = isUseDiamond
			};
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_UpgradeBuilding, protobuf);
		}

		private void RespUpgradeBuilding(SocketSvc session, string cmdId, SC_Hometown_UpgradeBuilding protoData)
		{
			if (mUpgradeBuildingCb != null)
			{
				mUpgradeBuildingCb(protoData);
				mUpgradeBuildingCb = null;
			}

			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
				return;
			}

			Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpgardeBuilding, mHomeUpgradeBuildingEventData);
		}

		/// <summary>
		/// 送礼物
		/// </summary>
		/// <param name="playerId"></param>
		public void ReqGiveGift(string playerId, string giveType, Action<SC_Hometown_GiveGift> cb)
		{
			mGiveGiftCb = cb;
			CS_Hometown_GiveGift protobuf = new CS_Hometown_GiveGift()
			{
				TarPlayerId = playerId,
				GiveType = giveType
			};
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_GiveGift, protobuf);
		}

		private void RespGiveGift(SocketSvc session, string cmdId, SC_Hometown_GiveGift protoData)
		{
			if (mGiveGiftCb != null)
			{
				mGiveGiftCb(protoData);
				mGiveGiftCb = null;
			}

			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
				return;
			}

			// Recorded only on success, so a failed gift leaves the player eligible in
			// IsCanGiveGift.
			mGiftPlayerIdList.Add(protoData.TarPlayerId);
		}

		/// <summary>
		/// 设置家园等级
		/// </summary>
		/// <param name="league"></param>
		public void ReqSetLeague(int league, Action<SC_Hometown_SetLeague> cb)
		{
			mSetLeagueCb = cb;
			CS_Hometown_SetLeague protobuf = new CS_Hometown_SetLeague()
			{
				League = league
			};
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_SetLeague, protobuf);
		}

		private void RespSetLeague(SocketSvc session, string cmdId, SC_Hometown_SetLeague protoData)
		{
			if (mSetLeagueCb != null)
			{
				mSetLeagueCb(protoData);
				mSetLeagueCb = null;
			}

			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
				return;
			}

			// The local league takes the value echoed by the server, not the one that was
			// requested.
			mSelfHomeMapMgr.League = (E_League)protoData.League;
		}

		/// <summary>
		/// 查看掠夺记录
		/// </summary>
		public void ReqRecords()
		{
			CS_Hometown_GetRecs protobuf = new CS_Hometown_GetRecs();
			NetSvc.SocketSvcInstance.SendProtoData(CMD_Hometown.CMD_CS_Hometown_GetRecs, protobuf);
		}

		private void RespRecords(SocketSvc session, string cmdId, SC_Hometown_GetRecs protoData)
		{
			// Each response replaces the whole record manager.
			InitRecordData(protoData);
		}

		/// <summary>
		/// 收到掠夺战报，创建录像
		/// </summary>
		/// <param name="session"></param>
		/// <param name="cmdId"></param>
		/// <param name="protoData"></param>
		private void RespPlunderRec(SocketSvc session, string cmdId, SC_Hometown_RcvPlunderRec protoData)
		{
			HomeAtkDefRecordModel model = new HomeAtkDefRecordModel(protoData.Plunder);

			// 1、更新model

			mHomeRecordMgr.UpdatePlunder(model);

			// 2、显示UI

			Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpdateRecord, new UpdateRecordEventData()
			{
				AtkDefRecord = model
			});
		}

		private void RespGiveGiftRec(SocketSvc session, string cmdId, SC_Hometown_RcvGiveGiftRec protoData)
		{
			// 1、更新model
			HomeGiftRecordModel model = new HomeGiftRecordModel(protoData.GiveGiftRec);
			// Same dependency on mHomeRecordMgr having been created by a record fetch.
			mHomeRecordMgr.UpdateGiveGiftRec(model);

			// 2、显示UI
			Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.UpdateRecord, new UpdateRecordEventData()
			{
				HomeGiftRecord = model
			});
		}

		private void RespGetHometownArea(SocketSvc session, string cmdId, SC_Hometown_GetHometownArea protoData)
		{
			if (protoData.AreaData != null && protoData.AreaData.BuildingData != null)
			{
				HomeAreaModel model = mSelfHomeMapMgr.GetAreaModel(protoData.AreaData.AreaId);
				// The area's building is replaced with a new model from the server, not updated in
				// place.
				model.SetBuilding(new HomeBuildingModel(protoData.AreaData.BuildingData));

				// 升级城主府，两边的门的状态要保持同步
				int buildingId = protoData.AreaData.BuildingData.BuildingId;
				// Upgrading the city lord building rebuilds both defense posts at its new level
				// with a 0 third argument, so both posts always match that level.
				if (buildingId == HomeBuildingModel.ID_城主府)
				{
					int level = protoData.AreaData.BuildingData.Level;
					// 1号门
					int post1AreaId = mSelfHomeMapMgr.GetFYS1AreaId();
					HomeAreaModel post1Area = mSelfHomeMapMgr.GetAreaModel(post1AreaId);
					post1Area.SetBuilding(new HomeBuildingModel(HomeBuildingModel.ID_防卫所1号, level, 0));

					// 2号门
					int post2AreaId = mSelfHomeMapMgr.GetFYS2AreaId();
					HomeAreaModel post2Area = mSelfHomeMapMgr.GetAreaModel(post2AreaId);
					post2Area.SetBuilding(new HomeBuildingModel(HomeBuildingModel.ID_防卫所2号, level, 0));
				}
			}
		}
	}
}
