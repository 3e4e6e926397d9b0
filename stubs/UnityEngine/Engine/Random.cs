// Stand-in for UnityEngine.Random (Unity engine): random numbers from one shared generator.
namespace UnityEngine
{
    /// <summary>Random numbers: Range(int, int) excludes max; value in [0, 1).</summary>
    public static class Random
    {
        static readonly System.Random s_rng = new System.Random();
        public static float value => (float)s_rng.NextDouble();
        public static int Range(int min, int max) => max <= min ? min : s_rng.Next(min, max);
        public static int RandomRange(int min, int max) => Range(min, max);
    }
}
