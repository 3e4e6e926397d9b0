// Stand-in for UnityEngine.YieldInstruction (Unity engine).
namespace UnityEngine
{
    /// <summary>Base of the values a coroutine yields to wait.</summary>
    public class YieldInstruction { }
}
