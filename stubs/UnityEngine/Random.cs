// Stand-in for Unity's Random (UnityEngine): one seeded System.Random behind Unity's Range/value API.
namespace UnityEngine
{
    public static class Random
    {
        static System.Random rng = new System.Random();

        public static void InitState(int seed) { rng = new System.Random(seed); }
        public static float value { get { return (float)rng.NextDouble(); } }
        // Float range includes both ends; int range excludes max (if max < min it yields (max, min]).
        public static float Range(float min, float max) { return min + (max - min) * (float)rng.NextDouble(); }
        public static int Range(int min, int max)
        {
            if (max > min) return rng.Next(min, max);
            if (max == min) return min;
            return max + 1 + rng.Next(min - max);
        }
    }
}
