// Stand-in for Unity's Time (UnityEngine): frame times, advanced by Engine.Step.
namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime { get; private set; }
        public static float unscaledDeltaTime { get; private set; }
        public static float timeScale { get; set; } = 1f;

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            // Not capped, unlike Unity, which clamps deltaTime to Time.maximumDeltaTime.
            deltaTime = dt * timeScale;
        }
        internal static void Reset()
        {
            deltaTime = unscaledDeltaTime = 0f;
            timeScale = 1f;
        }
    }
}
