// Stand-in for UnityEngine.WaitForSeconds (Unity engine).
namespace UnityEngine
{
    /// <summary>Yielded by a coroutine to resume after that many seconds of scaled time.</summary>
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_seconds;
        public WaitForSeconds(float seconds) { m_seconds = seconds; }
    }
}
