// Stand-in for UnityEngine.Screen (Unity engine): a fixed-size screen.
namespace UnityEngine
{
    /// <summary>The screen's size (1280x720) and sleep setting (-2: the system's).</summary>
    public static class Screen
    {
        public static int width { get; } = 1280;
        public static int height { get; } = 720;
        public static int sleepTimeout { get; set; } = -2;
    }
}
