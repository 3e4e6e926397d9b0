// Stand-in for UnityEngine.WaitForEndOfFrame (Unity engine).
namespace UnityEngine
{
    /// <summary>Yielded by a coroutine to resume at the end of the frame, after LateUpdate.</summary>
    public sealed class WaitForEndOfFrame : YieldInstruction { }
}
