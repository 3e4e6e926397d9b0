using System;
using System.Threading;

namespace Acme.Server.Common.ScheduleTask
{
    /// <summary>
    /// Fires once at a local time; a time already past fires at once.
    /// </summary>
    public class ExecutionOnceSchedule : ExecutionSchedule
    {
        private DateTime mTime;

        public ExecutionOnceSchedule(DateTime time)
        {
            mTime = time;
        }

        public override TimeSpan GetDueTime()
        {
            TimeSpan due = mTime - DateTime.Now;
            return due > TimeSpan.Zero ? due : TimeSpan.Zero;
        }

        public override TimeSpan GetPeriod()
        {
            return Timeout.InfiniteTimeSpan;
        }
    }
}
