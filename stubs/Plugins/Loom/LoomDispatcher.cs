// Stand-in for Frankfort's main-thread dispatcher (Frankfort Threading plug-in): the component that runs Loom's queue.
using UnityEngine;

namespace Frankfort.Threading
{
    /// <summary>Runs Loom's queued work each frame on the main thread.</summary>
    internal class LoomDispatcher : MonoBehaviour
    {
        void Update() { Loom.RunQueued(); }
    }
}
