// Stand-in for UnityEngine.SendMessageOptions (Unity engine).
namespace UnityEngine
{
    /// <summary>Whether SendMessage logs an error when no component has the method.</summary>
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
}
