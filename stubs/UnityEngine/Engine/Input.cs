// Stand-in for UnityEngine.Input (Unity engine): headless there is no mouse or keyboard.
namespace UnityEngine
{
    /// <summary>Mouse and keyboard state; headless nothing is pressed and the mouse rests at (0, 0), but in the frame of a tap
    /// on a world object (Engine.Tap) the left button is down.</summary>
    public static class Input
    {
        public static Vector3 mousePosition => Vector3.zero;
        public static bool GetMouseButton(int button) => button == 0 && Engine.Tapped != null;
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.Tapped != null;
        public static bool GetMouseButtonUp(int button) => false;
        public static bool GetKeyDown(KeyCode key) => false;
    }
}
