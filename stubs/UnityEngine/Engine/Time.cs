// Stand-in for UnityEngine.Time (Unity engine): frame time, advanced by Engine.Tick.
namespace UnityEngine
{
    /// <summary>Frame time. Engine.Tick(dt) advances it: time and deltaTime scaled by timeScale, unscaledDeltaTime not.</summary>
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
            frameCount++;
        }
    }
}
