using System;
using System.Threading;

namespace Acme.Server.Common.ScheduleTask
{
    /// <summary>
    /// A callback run by its schedule on a System.Threading.Timer thread, not the main thread.
    /// An exception from the callback is written to the error output and the task goes on, as
    /// Unity's runtime does with exceptions on worker threads.
    /// </summary>
    public class ScheduleTask
    {
        private readonly object mLock = new object();
        private readonly TimerCallback mCallback;
        private readonly ExecutionSchedule mSchedule;
        private readonly object mState;
        private Timer mTimer;

        internal ScheduleTask(string name, TimerCallback callback, ExecutionSchedule schedule, object state)
        {
            Name = name;
            mCallback = callback;
            mSchedule = schedule;
            mState = state;
        }

        public string Name { get; private set; }

        /// <summary>
        /// Starts, or starts again, the schedule from now. The callback gets state, or the state
        /// given to CreateTask when state is null.
        /// </summary>
        public void Start(object state)
        {
            lock (mLock)
            {
                Stop();
                mTimer = new Timer(Fire, state ?? mState, mSchedule.GetDueTime(), mSchedule.GetPeriod());
            }
        }

        /// <summary>
        /// No further firing; a callback already running finishes.
        /// </summary>
        public void Stop()
        {
            lock (mLock)
            {
                if (mTimer != null)
                {
                    mTimer.Dispose();
                    mTimer = null;
                }
            }
        }

        private void Fire(object state)
        {
            try
            {
                mCallback(state);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("ScheduleTask " + Name + ": " + e);
            }
        }
    }
}
