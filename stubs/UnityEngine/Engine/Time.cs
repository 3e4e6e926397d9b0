// Stand-in for UnityEngine.Time (Unity engine): frame time, advanced by Engine.Tick.
namespace UnityEngine
{
    /// <summary>Frame time. Engine.Tick(dt) advances it: scaled by timeScale for time/deltaTime, unscaled for the rest.</summary>
    public static class Time
    {
        public static float time { get; private set; }
        public static float deltaTime { get; private set; }
        public static float unscaledTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float realtimeSinceStartup { get; private set; }
        public static float timeSinceLevelLoad => time - s_levelLoadTime;
        public static float smoothDeltaTime => deltaTime;
        public static float fixedDeltaTime { get; set; } = 0.02f;
        public static float maximumDeltaTime { get; set; } = 0.3333333f;
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; private set; }
        static float s_levelLoadTime;

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            deltaTime = dt * timeScale;
            time += deltaTime;
            unscaledTime += dt;
            realtimeSinceStartup += dt;
            frameCount++;
        }
        internal static void LevelLoaded() { s_levelLoadTime = time; }
    }
}
