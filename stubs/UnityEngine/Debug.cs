// Stand-in for Unity's Debug (UnityEngine): log lines go to Engine.Log.
namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Engine.Write(Text(message)); }
        public static void LogWarning(object message) { Engine.Write("Warning: " + Text(message)); }
        public static void LogError(object message) { Engine.Write("Error: " + Text(message)); }

        static string Text(object m) { return m == null ? "null" : m.ToString(); }
    }
}
