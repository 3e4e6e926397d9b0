// Stand-in for UnityEngine.Random (Unity engine): random numbers from one shared generator.
namespace UnityEngine
{
    /// <summary>Random numbers: Range(int, int) excludes max, Range(float, float) includes it; value in [0, 1].</summary>
    public static class Random
    {
        static System.Random s_rng = new System.Random();
        public static void InitState(int seed) { s_rng = new System.Random(seed); }
        public static float value => (float)s_rng.NextDouble();
        public static float Range(float min, float max) => min + (float)s_rng.NextDouble() * (max - min);
        public static int Range(int min, int max) => max <= min ? min : s_rng.Next(min, max);
        public static float RandomRange(float min, float max) => Range(min, max);
        public static int RandomRange(int min, int max) => Range(min, max);
    }
}
