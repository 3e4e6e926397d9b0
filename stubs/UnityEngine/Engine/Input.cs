// Stand-in for UnityEngine.Input (Unity engine): headless there is no mouse or keyboard.
namespace UnityEngine
{
    /// <summary>Mouse and keyboard state; headless nothing is ever pressed and the mouse rests at (0, 0).</summary>
    public static class Input
    {
        public static Vector3 mousePosition => Vector3.zero;
        public static bool GetMouseButton(int button) => false;
        public static bool GetMouseButtonDown(int button) => false;
        public static bool GetMouseButtonUp(int button) => false;
        public static bool GetKeyDown(KeyCode key) => false;
    }
}
