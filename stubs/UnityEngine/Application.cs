// Stand-in for Unity's Application, Screen, SleepTimeout, SystemInfo, RuntimePlatform and SystemLanguage (UnityEngine): fixed platform facts, and requests recorded.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RuntimePlatform { Android }

    public enum SystemLanguage
    {
        Chinese, ChineseSimplified, ChineseTraditional, English, Italian, Korean, Portuguese, Russian, Spanish, Thai,
        Turkish, Vietnamese,
    }

    public static class Application
    {
        // The game is an Android build (market links, immersive mode), on an English-speaking device.
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static int targetFrameRate { get; set; }

        // Host API: what the game asked for.
        public static readonly List<string> openedUrls = new List<string>();
        public static bool quitRequested;

        public static void OpenURL(string url) { openedUrls.Add(url); }
        public static void Quit() { quitRequested = true; }

        internal static void Reset()
        {
            targetFrameRate = 0;
            openedUrls.Clear();
            quitRequested = false;
            Screen.sleepTimeout = 0;
        }
    }

    public static class Screen
    {
        // 0 until the game asks for another timeout.
        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = 1;
    }

    public static class SystemInfo
    {
        public static int processorCount { get { return System.Environment.ProcessorCount; } }
    }
}
