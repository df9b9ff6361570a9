// Stand-in for Unity's Debug (UnityEngine): log lines go to Engine.Log (and the console when Engine.Echo is set).
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Engine.Write(Text(message)); }
        public static void Log(object message, Object context) { Log(message); }
        public static void LogWarning(object message) { Engine.Write("Warning: " + Text(message)); }
        public static void LogWarning(object message, Object context) { LogWarning(message); }
        public static void LogError(object message) { Engine.Write("Error: " + Text(message)); }
        public static void LogError(object message, Object context) { LogError(message); }
        // Also recorded in Engine.Exceptions.
        public static void LogException(Exception exception)
        {
            Engine.Exceptions.Add(exception);
            Engine.Write("Exception: " + exception.GetType().Name + ": " + exception.Message);
            if (Engine.Echo) Console.WriteLine(exception.StackTrace);
        }
        public static void LogException(Exception exception, Object context) { LogException(exception); }

        static string Text(object m) { return m == null ? "Null" : m.ToString(); }
    }
}
