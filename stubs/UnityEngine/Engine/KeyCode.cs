// Stand-in for UnityEngine.KeyCode (Unity engine): the keys 003 asks about.
namespace UnityEngine
{
    /// <summary>Keyboard keys.</summary>
    public enum KeyCode { Return = 13, Escape = 27 }
}
