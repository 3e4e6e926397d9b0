using System.Collections.Generic;
using System.Threading;

namespace Acme.Server.Common.ScheduleTask
{
    /// <summary>
    /// Holds a service's scheduled tasks by name. CreateTask does not start the task; a second task
    /// of the same name stops and replaces the first.
    /// </summary>
    public class ScheduleMgr
    {
        private readonly Dictionary<string, ScheduleTask> mTaskMap = new Dictionary<string, ScheduleTask>();

        public ScheduleTask CreateTask(string name, TimerCallback callback, ExecutionSchedule schedule, object state = null)
        {
            ScheduleTask task = new ScheduleTask(name, callback, schedule, state);
            lock (mTaskMap)
            {
                ScheduleTask oldTask;
                if (mTaskMap.TryGetValue(name, out oldTask))
                {
                    oldTask.Stop();
                }
                mTaskMap[name] = task;
            }
            return task;
        }

        /// <summary>
        /// Stops every task and forgets them.
        /// </summary>
        public void TerminateAllTask()
        {
            lock (mTaskMap)
            {
                foreach (ScheduleTask task in mTaskMap.Values)
                {
                    task.Stop();
                }
                mTaskMap.Clear();
            }
        }
    }
}
