// Stand-in for UnityEngine.KeyCode (Unity engine): the keys 003 asks about.
namespace UnityEngine
{
    /// <summary>Keyboard keys.</summary>
    public enum KeyCode { None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32 }
}
