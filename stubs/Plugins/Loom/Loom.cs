// Stand-in for Frankfort.Threading.Loom (Frankfort Threading plug-in): hands work from other threads to the main thread.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Frankfort.Threading
{
    /// <summary>Queues work from any thread; the queue runs on the main thread at the next frame (LoomDispatcher.Update).</summary>
    public static class Loom
    {
        private static readonly Queue<KeyValuePair<ThreadDispatchDelegate, bool>> sQueue = new Queue<KeyValuePair<ThreadDispatchDelegate, bool>>();

        /// <summary>Runs dispatchCall on the main thread at the next frame; in safeMode an exception it throws is logged, not raised.
        /// waitForExecution is accepted only: the caller does not wait.</summary>
        public static void DispatchToMainThread(ThreadDispatchDelegate dispatchCall, bool waitForExecution = false, bool safeMode = true)
        {
            lock (sQueue) sQueue.Enqueue(new KeyValuePair<ThreadDispatchDelegate, bool>(dispatchCall, safeMode));
        }

        /// <summary>Runs the work queued so far; called on the main thread once per frame.</summary>
        internal static void RunQueued()
        {
            KeyValuePair<ThreadDispatchDelegate, bool>[] work;
            lock (sQueue)
            {
                work = sQueue.ToArray();
                sQueue.Clear();
            }
            foreach (var w in work)
            {
                if (!w.Value) { w.Key(); continue; }
                try { w.Key(); }
                catch (Exception e) { Debug.LogError(e); }
            }
        }

        [RuntimeInitializeOnLoadMethod]
        private static void CreateDispatcher()
        {
            var go = new GameObject("Loom");
            UnityEngine.Object.DontDestroyOnLoad(go);
            go.AddComponent<LoomDispatcher>();
        }
    }
}
