using System;

namespace Acme.Server.Common.ScheduleTask
{
    /// <summary>
    /// When a ScheduleTask fires: first after GetDueTime, measured when the task starts, then
    /// every GetPeriod (Timeout.InfiniteTimeSpan: only once).
    /// </summary>
    public abstract class ExecutionSchedule
    {
        public abstract TimeSpan GetDueTime();

        public abstract TimeSpan GetPeriod();
    }
}
