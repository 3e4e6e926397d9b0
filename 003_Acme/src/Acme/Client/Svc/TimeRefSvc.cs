/*
 * Keeps the server's refresh-time entries, keyed by id, and keeps each one current with a one-shot
 * local task. ReqGetTimeRefList asks for the full list. The reply replaces the table and schedules
 * a task per entry. When a task fires, it re-requests its entry with a callback that raises
 * TimeRefRefreshEvent on the main thread through Loom. RespGetTimeRefElem runs that stored
 * callback, stores the entry and schedules the next task, so each entry keeps renewing itself. The
 * callback table is guarded by a lock wherever it is touched.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Acme.Protoes;
using Acme.Client.Net;
using Acme.Server.Common;
using Acme.Server.Common.ScheduleTask;
using Acme.Server.Common.Err;
using Frankfort.Threading;
using Object = System.Object;
namespace Acme.Client.Svc
{
	class TimeRefSvc : Singleton<TimeRefSvc>
	{
		public static readonly int DailyQuest = 2;
		/// <summary>
		/// Keyed by the entry's Id. The list reply replaces the whole table, while each
		/// single-entry reply updates or adds one key.
		/// </summary>
		private Dictionary<int, TimeRef_TimeRefElemData> TimeRefDic = new Dictionary<int, TimeRef_TimeRefElemData>();
		//任务调度
		private ScheduleMgr mScheduleMgr = new ScheduleMgr();
		/// <summary>
		/// Holds at most one running task per key. StopAutoUpdataTask removes the old task before a
		/// new one is added, so Add never meets an existing key.
		/// </summary>
		private Dictionary<int, ScheduleTask> mScheduleTaskDic = new Dictionary<int, ScheduleTask>();

        public TimeRefSvc()
            : base()
        {
        }

        public event Action<int> TimeRefRefreshEvent;
        public void DispatchTimeRefRefreshEvent(int key)
        {
            // Hops to the main thread through Loom before raising the event, so subscribers run
            // there.
            Loom.DispatchToMainThread(() =>
            {
                if (null != TimeRefRefreshEvent)
                    TimeRefRefreshEvent(key);
            }, false, true);
        }


		public override void Init()
		{
			// Registers the two response handlers that fill the table and keep the refresh chain
			// going.
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_TimeRef_GetTimeRefElemList>(CMD_TimeRef.CMD_SC_TimeRef_GetTimeRefElemList, RespGetTimeRefList));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_TimeRef_GetTimeRefElem>(CMD_TimeRef.CMD_SC_TimeRef_GetTimeRefElem, RespGetTimeRefElem));
		}


		public void Clear()
		{
			// Empties only the entry table. Tasks in mScheduleTaskDic and callbacks in
			// mTimeRefCbDic are left as they are.
			TimeRefDic.Clear();
		}


		/// <summary>
		/// Returns null when the key is not in the table.
		/// </summary>
		public TimeRef_TimeRefElemData GetTimeRef(int key)
		{
			if (TimeRefDic.ContainsKey(key))
			{
				return TimeRefDic[key];
			}
			return null;
		}

		#region Private
		private void StartAllAutoRefreshTask()
		{
			foreach (KeyValuePair<int, TimeRef_TimeRefElemData> key_value in TimeRefDic)
			{
				StartAutoRefreshTask(key_value.Key);
			}
		}

		private void StartAutoRefreshTask(int key)
		{
			if (!TimeRefDic.ContainsKey(key))
			{
				return;
			}
			//先停止掉之前的任务，保证比较新
			StopAutoUpdataTask(key);

			// The timestamp is read as DateTime ticks. The wait is measured on the server clock
			// from TimeSvc and then added to the local clock. Example: next refresh at 10:00 and
			// server now at 09:58, with the local clock at 09:55, gives a local firing time of
			// 09:57.
			DateTime dateTimeNext = new DateTime(TimeRefDic[key].NextRefreshTimestamp);
			DateTime dateTimeNow = Singleton<TimeSvc>.Instance.Now();

			TimeSpan timeSpan = dateTimeNext - dateTimeNow;
			DateTime LocalDateTime = DateTime.Now + timeSpan;
			ExecutionOnceSchedule schedule = new ExecutionOnceSchedule(LocalDateTime);

			// Each task gets a new GUID as its name. When the task fires, it requests its key's
			// entry, and the reply raises the refresh event with the entry's Id.
			ScheduleTask task = mScheduleMgr.CreateTask(System.Guid.NewGuid().ToString(), new TimerCallback((obj) =>
			{
				ReqGetTimeRefElem(key, (protodata) =>
				{
                    DispatchTimeRefRefreshEvent(protodata.ElemData.Id);
				});
			}), schedule, null);
			task.Start(null);
			mScheduleTaskDic.Add(key, task);
		}

		private void StopAutoUpdataTask(int key)
		{
			if (mScheduleTaskDic.ContainsKey(key))
			{
				mScheduleTaskDic[key].Stop();
				mScheduleTaskDic.Remove(key);
			}

		}

		#endregion
		public void ReqGetTimeRefList()
		{
			CS_TimeRef_GetTimeRefElemList pbData = new CS_TimeRef_GetTimeRefElemList();

            // The request carries no fields. Its reply arrives in RespGetTimeRefList.
            NetSvc.SocketSvcInstance.SendProtoData(CMD_TimeRef.CMD_CS_TimeRef_GetTimeRefElemList, pbData);
		}

		private void RespGetTimeRefList(SocketSvc socketSvc, string cmdId, SC_TimeRef_GetTimeRefElemList protoData)
		{
			/// <summary>
			/// Current      Current
			/// refresh      refresh
			/// 00:00        00:00
			/// 05:00        10:00               
			/// 刷新  ~  刷新   ~      
			/// <summary>
			/// key 00:00   DailyQuest
			/// key 05:00   臂力的刷新
			/// 以此类推
			/// </summary>
			TimeRefDic.Clear();
            // Dictionary.Add is used here, so each Id must appear only once in a single reply.
            foreach(var protoVal in protoData.ElemData)
            {
                TimeRefDic.Add(protoVal.Id, protoVal);
            }
			// Scheduling runs after the whole table is filled, so every entry gets a task.
			StartAllAutoRefreshTask();
		}

		/// <summary>
		/// key刷新时参照的时间
		/// </summary>
		/// <param name="key"></param>
		private Dictionary<int, Action<SC_TimeRef_GetTimeRefElem>> mTimeRefCbDic = new Dictionary<int, Action<SC_TimeRef_GetTimeRefElem>>();
		public void ReqGetTimeRefElem(int key, Action<SC_TimeRef_GetTimeRefElem> cb)
		{
			//保存回调
			lock (mTimeRefCbDic)
			{
				// Keeps one callback per key. A second request for the same key before the reply
				// comes replaces the first callback.
				mTimeRefCbDic[key] = cb;
			}
			CS_TimeRef_GetTimeRefElem pbData = new CS_TimeRef_GetTimeRefElem();
			pbData.Id = key;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_TimeRef.CMD_CS_TimeRef_GetTimeRefElem, pbData);

		}

		public void RespGetTimeRefElem(SocketSvc socketSvc, string cmdId, SC_TimeRef_GetTimeRefElem protoData)
		{
			//判断返回码
			if (ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				//呼叫回调
				Action<SC_TimeRef_GetTimeRefElem> cb = null;
				lock (mTimeRefCbDic)
				{
					if (mTimeRefCbDic.TryGetValue(protoData.ElemData.Id, out cb))
					{
						mTimeRefCbDic.Remove(protoData.ElemData.Id);
					}
				}
				if (null != cb)
				{
					// The callback runs before the table is updated. If it calls GetTimeRef, it
					// still sees the old entry.
					cb(protoData);
				}

				if (TimeRefDic.ContainsKey(protoData.ElemData.Id))
				{
					TimeRefDic[protoData.ElemData.Id] = protoData.ElemData;
				}
				else
				{
					TimeRefDic.Add(protoData.ElemData.Id, protoData.ElemData);
				}
				//开始自动更新(模拟服务器刷新）	--
				StartAutoRefreshTask(protoData.ElemData.Id);
			}
		}


	}
}
