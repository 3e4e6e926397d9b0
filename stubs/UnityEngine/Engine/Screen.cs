// Stand-in for UnityEngine.Screen (Unity engine): a fixed-size screen, settable by the start program.
namespace UnityEngine
{
    /// <summary>The screen's size (1280x720 unless the start program sets it) and sleep setting (-2: the system's).</summary>
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static int sleepTimeout { get; set; } = -2;
    }
}
