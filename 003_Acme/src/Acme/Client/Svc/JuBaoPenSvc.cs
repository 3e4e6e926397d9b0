/*
 * Fetches JuBaoPen data and picks its award over the shared socket service, using one event and
 * one one-shot callback per reply. A successful data reply is cached in CurData. It also schedules
 * a single local task that asks for the data again two seconds after the server's next refresh
 * time, so the data keeps refreshing itself while replies succeed. Failures show a server-error
 * toast, and callbacks run either way. Clear stops any pending refresh task.
 */
using System;

using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Server.Common.ScheduleTask;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Client.Entities;

namespace Acme.Client.Svc {
    internal class JuBaoPenSvc : Singleton<JuBaoPenSvc> {

        public JuBaoPenSvc() {

        }

        public override void Init() {
            NetSvc.SocketSvcInstance.AddCommand( new Command< SC_JuBaoPen_GetData >( CMD_JuBaoPen.CMD_SC_JuBaoPen_GetData, RespGetData ) );
            NetSvc.SocketSvcInstance.AddCommand( new Command< SC_JuBaoPen_PickAward >( CMD_JuBaoPen.CMD_SC_JuBaoPen_PickAward, RespPickAward ) );
        }

        public void Clear() {
            mScheduleMgr.TerminateAllTask();
        }

        public SC_JuBaoPen_GetData CurData { get; private set; }
        public event Action< SC_JuBaoPen_GetData > Event_JuBaoPenDataChanged;
        private Action< SC_JuBaoPen_GetData > mCb_GetData = null;
        public void ReqGetData( Action< SC_JuBaoPen_GetData > cb ) {
            mCb_GetData = cb;
            CS_JuBaoPen_GetData reqData = new CS_JuBaoPen_GetData();
            NetSvc.SocketSvcInstance.SendProtoData( CMD_JuBaoPen.CMD_CS_JuBaoPen_GetData, reqData );
        }
        private void RespGetData( SocketSvc session, string cmdId, SC_JuBaoPen_GetData protoData ) {
            if ( ErrInfo.CheckIsSucc( protoData.ErrCode ) ) {
                CurData = protoData;

                if ( null != Event_JuBaoPenDataChanged ) Event_JuBaoPenDataChanged( protoData );

                // Cancels the earlier refresh before scheduling, so at most one refresh task is
                // pending; a failed reply skips this block and leaves any earlier task in place.
                mScheduleMgr.TerminateAllTask();
                var nextRefreshTime = protoData.GetNextRefreshTime();
                // DateTime.MaxValue means there is no next refresh; the check also keeps
                // AddSeconds from going past MaxValue, which would throw.
                if ( nextRefreshTime < DateTime.MaxValue ) {
                    // For example, a server refresh at 12:00:00 becomes 12:00:02 server time,
                    // which is then converted to local time for the schedule.
                    nextRefreshTime = nextRefreshTime.AddSeconds( 2 );
                    var localNextRefreshTime = Singleton<TimeSvc>.Instance.GetLocalTimeFromServerTime( nextRefreshTime );
                    // The task calls ReqGetData with no callback; its reply comes back through
                    // this handler, which schedules the next refresh in turn.
                    var task = mScheduleMgr.CreateTask(
                        "JuBaoPen"
                        , state => ReqGetData( null )
                        , new ExecutionOnceSchedule( localNextRefreshTime )
                    );
                    task.Start( null );
                }
            } else {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError( protoData.ErrCode );
            }
            if ( mCb_GetData != null ) {
                mCb_GetData( protoData );
                mCb_GetData = null;
            }
        }

        public event Action< SC_JuBaoPen_PickAward > Event_PickAward;
        private Action< SC_JuBaoPen_PickAward > mCb_PickAward = null;
        public void ReqPickAward( Action< SC_JuBaoPen_PickAward > cb ) {
            mCb_PickAward = cb;
            // Id is always sent as 0; the method takes no argument to choose another.
            CS_JuBaoPen_PickAward reqData = new CS_JuBaoPen_PickAward() {
                Id = 0,
            };
            NetSvc.SocketSvcInstance.SendProtoData( CMD_JuBaoPen.CMD_CS_JuBaoPen_PickAward, reqData );
        }
        private void RespPickAward( SocketSvc session, string cmdId, SC_JuBaoPen_PickAward protoData ) {
            if ( ErrInfo.CheckIsSucc( protoData.ErrCode ) ) {
                if ( null != Event_PickAward ) Event_PickAward( protoData );
            } else {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError( protoData.ErrCode );
            }
            if ( mCb_PickAward != null ) {
                mCb_PickAward( protoData );
                mCb_PickAward = null;
            }
        }





        #region 自动刷新

        /// <summary>
        /// Owns the refresh task; Clear and each successful data reply terminate its tasks.
        /// </summary>
        private ScheduleMgr mScheduleMgr = new ScheduleMgr();

        private void OnInvokeAutoRefresh( object state ) {
            this.ReqGetData( null );
        }

        #endregion
    }
}
