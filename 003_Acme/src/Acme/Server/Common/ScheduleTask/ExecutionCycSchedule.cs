using System;

namespace Acme.Server.Common.ScheduleTask
{
    /// <summary>
    /// Fires every interval, the first time one interval after the start.
    /// </summary>
    public class ExecutionCycSchedule : ExecutionSchedule
    {
        private TimeSpan mInterval;

        public ExecutionCycSchedule(TimeSpan interval)
        {
            mInterval = interval;
        }

        public override TimeSpan GetDueTime()
        {
            return mInterval;
        }

        public override TimeSpan GetPeriod()
        {
            return mInterval;
        }
    }
}
