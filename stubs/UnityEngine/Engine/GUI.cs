// Stand-in for UnityEngine.GUI (Unity engine): immediate-mode GUI; nothing is drawn or clicked.
namespace UnityEngine
{
    /// <summary>Immediate-mode GUI; headless its buttons are never clicked.</summary>
    public static class GUI
    {
        public static bool Button(Rect position, string text) => false;
    }
}
