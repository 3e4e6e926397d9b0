/*
 * Passes a list of capture records to the home notification center as a CaptureFail event and
 * leaves the animation to its listeners. HomeLoop.Instance.IsExecuting is cleared only when a
 * listener calls the event's Cb callback.
 */
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using System.Collections.Generic;
using UnityEngine;

namespace ClientCmd
{
    /// <summary>
    /// 动画展示被捕失败
    /// </summary>
    class CmdCaptureFail : Command<ProtoBuf.IExtensible>
    {
        List<CaptureRecord> mCaptureRecordList;
        public CmdCaptureFail(List<CaptureRecord> list)
            : base(null)
        {
            mCaptureRecordList = list;
        }

        public override void ExecuteView()
        {
            Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.CaptureFail, new CaptureFailEventData() { RecordList = mCaptureRecordList, Cb = delegate()
            {
                HomeLoop.Instance.IsExecuting = false;
            } });
        }

    }

    /// <summary>
    /// Plain data holder for one capture record: a destination position, an area id and its TC
    /// entries. TcList starts as an empty list, not null.
    /// </summary>
    public class CaptureRecord
    {
        public CaptureRecord()
        {
        }
        public Vector3 DesPos { get; set; }
        public int AreaId { get; set; }
        public List<TC> TcList = new List<TC>();
    }
}
