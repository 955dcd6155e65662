// Stands in for Unity's engine outside Unity: Debug writes each entry to the console, marked with its log type.
using System;

namespace UnityEngine
{
    public class Object { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine("Log: " + message);
        public static void LogWarning(object message) => Console.WriteLine("Warning: " + message);
        /// <summary>
        /// Drops context, which Unity uses to link the entry.
        /// </summary>
        public static void LogWarning(object message, Object context) => LogWarning(message);
        public static void LogError(object message) => Console.WriteLine("Error: " + message);
        public static void LogError(object message, Object context) => LogError(message);
        public static void LogException(Exception exception) => Console.WriteLine("Exception: " + exception);
    }
}
